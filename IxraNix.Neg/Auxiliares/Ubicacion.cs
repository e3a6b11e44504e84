/*
 * A named location whose type is stored as the byte IdTipoUbicacion.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Auxiliares
{
    public class Ubicacion
    {
        public Guid Id { get; set; }

        public string Nombre { get; set; }

        public byte IdTipoUbicacion { get; set; }

        /// <summary>
        /// Casts both ways, so the enum and the byte always agree; a byte with no named member
        /// still reads without error.
        /// </summary>
        [NoMapear]
        public Tipos_Ubicaciones TipoUbicacion
        {
            get
            {
                return (Tipos_Ubicaciones)IdTipoUbicacion;
            }
            set
            {
                IdTipoUbicacion = (byte)value;
            }
        }

        public DateTime _UltimaActualizacion { get; set; }
    }
}
