/*
 * Join record linking an educator to a teaching-area type by their Guids, with a last-update
 * timestamp.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Auxiliares
{
    public class Educador_AreaDocencia
    {
        public Guid Id { get; set; }
        public Guid IdEducador { get; set; }
        public Guid IdTipoAreasDocencia { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
