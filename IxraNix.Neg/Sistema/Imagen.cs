/*
 * Stores an image as raw bytes with a separate thumbnail byte array; the Base64 string and the
 * Actualizada flag are NoMapear.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Sistema
{
    public class Imagen
    {
        public Guid Id { get; set; }
        public byte[] Datos { get; set; }
        /// <summary>
        /// Miniatura is not computed from Datos here.
        /// </summary>
        public byte[] Miniatura { get; set; }
        [NoMapear]
        public string Base64 { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
        [NoMapear]
        public bool Actualizada { get; set; }
    }
}
