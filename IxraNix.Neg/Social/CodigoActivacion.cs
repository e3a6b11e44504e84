/*
 * An activation code issued for a tutor at a centre, with an email, a validity window from
 * InicioVigencia to FinVigencia, an activation date and a Vigente flag. Everything after
 * _UltimaActualizacion is NoMapear text, including S and O string pairs for each date, pupil names
 * and ids joined into strings, and an Error message.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Social
{
    public class CodigoActivacion
    {
        public Guid Id { get; set; }
        public Guid IdCentro { get; set; }
        public Guid IdTutor { get; set; }
        public string Codigo { get; set; }
        public string Email { get; set; }
        public bool Vigente { get; set; }
        public DateTime InicioVigencia { get; set; }
        public DateTime FinVigencia { get; set; }
        /// <summary>
        /// FechaActivacion is non-nullable, so without assignment it holds DateTime.MinValue.
        /// </summary>
        public DateTime FechaActivacion { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
        [NoMapear]
        public string Select { get; set; }
        [NoMapear]
        public string Nombre { get; set; }
        [NoMapear]
        public string Estado { get; set; }
        [NoMapear]
        public string Mail { get; set; }
        [NoMapear]
        public string FechaActivacionS { get; set; }
        [NoMapear]
        public string FechaActivacionO { get; set; }
        [NoMapear]
        public string InicioVigenciaS { get; set; }
        [NoMapear]
        public string InicioVigenciaO { get; set; }
        [NoMapear]
        public string FinVigenciaS { get; set; }
        [NoMapear]
        public string FinVigenciaO { get; set; }
        [NoMapear]
        public string Acciones { get; set; }
        [NoMapear]
        public string Error { get; set; }
        [NoMapear]
        public string UltimaLecturaAgenda { get; set; }
        [NoMapear]
        public string UltimaLecturaAgendaO { get; set; }
        [NoMapear]
        public string NombreAlumnos { get; set; }
        /// <summary>
        /// IdsAlumnos is one string rather than an array, so several ids must be packed into it by
        /// the code that fills it.
        /// </summary>
        [NoMapear]
        public string IdsAlumnos { get; set; }
    }
}
