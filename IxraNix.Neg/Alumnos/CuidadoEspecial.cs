/*
 * Describes a special-care entry for a student: name, observation, start and end dates, a time of
 * taking, a moment code, validity and repetition flags and an educator Guid.
 */
using IxraNix.Neg.Auxiliares;
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Alumnos
{
    public class CuidadoEspecial
    {
        public Guid Id { get; set; }
        public string  Nombre { get; set; }
        public Guid IdAlumno { get; set; }
        public string Observacion { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public DateTime HoraDeToma { get; set; }
        public byte IdTipoMomento { get; set; }
        /// <summary>
        /// TipoMomento is a view over the stored IdTipoMomento byte; setting it writes that byte,
        /// so both stay in step.
        /// </summary>
        [NoMapear]
        public Tipos_Momento TipoMomento {
            get { return (Tipos_Momento)IdTipoMomento; }
            set { IdTipoMomento = (byte)value; }
        }
        public bool Vigente { get; set; }
        public Guid IdEducador { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
        public bool DeRepeticion { get; set; }
    }
}
