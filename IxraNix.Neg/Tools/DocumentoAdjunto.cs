/*
 * An attached document tied to one main object by IdObjetoPrincipal and its type byte, with
 * uploader, upload date, name, description, byte contents, attachment type, a document type Guid
 * and Borrado and Firmado flags. NoMapear members add the uploader's name, the type name, an
 * action string, S and O date strings, a pending-signature string, a gallery image and three
 * Diseño integers.
 */
using IxraNix.Neg.Auxiliares;
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Tools
{
    public class DocumentoAdjunto
    {
        public Guid Id { get; set; }
        public byte IdTipoObjetoPrincipal { get; set; }
        /// <summary>
        /// TipoObjetoPrincipal and TipoObjetoAdjunto hold no state: each casts its byte field to
        /// the enum on read and back to byte on write.
        /// </summary>
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoPrincipal
        {
            get
            {
                return (Tipos_ObjetosPrincipales)IdTipoObjetoPrincipal;
            }
            set
            {
                IdTipoObjetoPrincipal = (byte)value;
            }
        }
        public Guid IdObjetoPrincipal { get; set; }

        public Guid IdUsuario { get; set; }

        [NoMapear]
        public string NombreUsuario { get; set; }
        
        public DateTime  FechaSubida { get; set; }
        
        public string Nombre { get; set; }
        
        public string Descripcion { get; set; }
        
        /// <summary>
        /// IdTipoObjetoAdjunto is read through Tipos_DocumentosFacturacion while IdTipoDocumento is
        /// a separate Guid, and nothing here links the two.
        /// </summary>
        public byte IdTipoObjetoAdjunto { get; set; }

        public Byte[] Contenido { get; set; }
        [NoMapear]
        public Tipos_DocumentosFacturacion TipoObjetoAdjunto
        {
            get
            {
                return (Tipos_DocumentosFacturacion)IdTipoObjetoAdjunto;
            }
            set
            {
                IdTipoObjetoAdjunto = (byte)value;
            }
        }
        [NoMapear]
        public string NombreTipoObjetoAdjunto { get; set; }

        public Guid IdTipoDocumento { get; set; }
        
        /// <summary>
        /// Borrado is a stored flag, so setting it leaves Contenido in place.
        /// </summary>
        public bool Borrado { get; set; }
        
        [NoMapear]
        public string Acciones { get; set; }

        public DateTime _UltimaActualizacion { get; set; }

        [NoMapear]
        public string FechaSubidaS { get; set; }

        [NoMapear]
        public string FechaSubidaO { get; set; }

        public bool Firmado { get; set; }

        /// <summary>
        /// PendienteFirma is a NoMapear string beside the stored Firmado bool and is not derived
        /// from it here.
        /// </summary>
        [NoMapear]
        public string PendienteFirma { get; set; }
        [NoMapear]
        public string ImagenGaleriaBase64 { get; set; }
        [NoMapear]
        public int Diseño_IdGrupo { get; set; }
        [NoMapear]
        public int Diseño_IdTipo { get; set; }
        [NoMapear]
        public int Diseño_Contador { get; set; }
    }
}
