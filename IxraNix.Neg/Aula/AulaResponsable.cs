/*
 * Assigns one educator to one classroom for a period between FechaAlta and FechaBaja, with a
 * principal flag and notes.
 */
using System;

namespace IxraNix.Neg.Aula
{
    public class AulaResponsable
    {
        public Guid Id { get; set; }

        public Guid IdAula { get; set; }

        public Guid IdEducador { get; set; }
        
        /// <summary>
        /// A plain flag; nothing here stops several rows for one classroom from setting it.
        /// </summary>
        public bool ResponsablePrincipal { get; set; }
        
        public DateTime FechaAlta { get; set; }
        
        public DateTime FechaBaja { get; set; }

        public string Observaciones { get; set; }

        public DateTime _UltimaActualizacion { get; set; }
    }
}
