/*
 * Records that one object, given by IdObjetoReaccion and its type byte, reacted to the publication
 * named by IdPublicacion.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.Publicaciones
{
    public class Publicacion_Reaccion
    {
        public Guid Id { get; set; }
        public Guid IdPublicacion { get; set; }
        public Guid IdObjetoReaccion { get; set; }
        public byte IdTipoObjetoReaccion { get; set; }
        /// <summary>
        /// Casts between IdTipoObjetoReaccion and Tipos_ObjetosPrincipales on read and write; the
        /// enum form holds no separate state.
        /// </summary>
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoReaccion
        {
            get
            {
                return (Tipos_ObjetosPrincipales)IdTipoObjetoReaccion;
            }
            set
            {
                IdTipoObjetoReaccion = (byte)value;
            }
        }

        public DateTime _UltimaActualizacion { get; set; }
    }
}
