/*
 * Stores one timestamped note about a student as string text with a byte type code.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Alumnos
{
    public class Anotacion
    {
        public Guid Id { get; set; }
        public Guid IdAlumno { get; set; }
        public byte IdTipoAnotacion { get; set; }
        /// <summary>
        /// TipoAnotacion reads and writes the same byte as IdTipoAnotacion, so a byte with no named
        /// member survives the cast unchanged, e.g. 200 reads back as (Tipos_Anotaciones)200.
        /// </summary>
        [NoMapear]
        public Auxiliares.Tipos_Anotaciones TipoAnotacion { get { return (Auxiliares.Tipos_Anotaciones)this.IdTipoAnotacion; } set { this.IdTipoAnotacion = (byte)value; } }
        public DateTime FechaHora { get; set; }
        public string Valor { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
