/*
 * Describes a medication entry for a student: name, dose, observation, date range, time of taking,
 * moment code, validity and repetition flags, and an educator Guid.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.Alumnos
{
    public class Medicacion 
    {
        public Guid Id { get; set; }
        public string Nombre { get; set; }
        public Guid IdAlumno { get; set; }
        public string Observacion { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public DateTime HoraDeToma { get; set; }
        public byte IdTipoMomento{ get; set; }
        /// <summary>
        /// TipoMomento converts to and from the stored IdTipoMomento byte, so setting either one
        /// changes both.
        /// </summary>
        [NoMapear]
        public Tipos_Momento TipoMomento {
            get { return (Tipos_Momento)IdTipoMomento; }
            set { IdTipoMomento = (byte)value; }
        }
        public string Dosis { get; set; }
        public bool Vigente { get; set; }
        public bool DeRepeticion { get; set; }
        public Guid IdEducador { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
