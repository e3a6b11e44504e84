/*
 * Holds one access record: a timestamp, a location id, Entrada and Excursion flags, the ids of the
 * pupil, tutor and educator involved, notes, and a byte for the marking origin. The members after
 * _UltimaActualizacion carry the NoMapear attribute and hold display text such as names, actions
 * and a string pair for the timestamp.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Principal
{
    public class Acceso
    {
        public Guid Id { get; set; }
        public DateTime FechaHora { get; set; }
        public Guid IdUbicacion { get; set; }
        public bool Entrada { get; set; }
        public bool Excursion { get; set; }
        public Guid IdAlumno { get; set; }
        public Guid IdTutor { get; set; }
        public Guid IdEducador { get; set; }
        public string Observaciones { get; set; }
        /// <summary>
        /// IdOrigenMarcaje is a bare byte with no enum view in this class, so its values are
        /// handled as raw numbers.
        /// </summary>
        public byte IdOrigenMarcaje { get; set; }

        public DateTime _UltimaActualizacion { get; set; }

        [NoMapear]
        public string EntradaStr { get; set; }
        [NoMapear]
        public string NombreAlumno { get; set; }
        [NoMapear]
        public string NombreTutor { get; set; }
        [NoMapear]
        public string NombreEducador { get; set; }
        [NoMapear]
        public string Acciones { get; set; }

        [NoMapear]
        public string FechaHoraS { get; set; }
        [NoMapear]
        public string FechaHoraO { get; set; }
    }
}
