/*
 * One piece of a publication's content, placed by the byte Orden and held as raw bytes in Datos,
 * with IdTipoAdjunto naming its document type.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.Publicaciones
{
    public class Publicacion_Contenido
    {
        public Guid Id { get; set; }
        public Guid IdPublicacion { get; set; }
        public byte Orden { get; set; }
        public byte[] Datos { get; set; }
        public byte IdTipoAdjunto { get; set; }
        /// <summary>
        /// TipoAdjunto reads and writes IdTipoAdjunto through casts to and from Tipos_Documentos; a
        /// byte with no matching enum member still casts without error.
        /// </summary>
        [NoMapear]
        public Tipos_Documentos TipoAdjunto
        {
            get
            {
                return (Tipos_Documentos)IdTipoAdjunto;
            }
            set
            {
                IdTipoAdjunto = (byte)value;
            }
        }
        public DateTime _UltimaActualizacion { get; set; }
        /// <summary>
        /// Imagen64 is a separate NoMapear string and is not derived from Datos here.
        /// </summary>
        [NoMapear]
        public string Imagen64 { get; set; }
    }
}
