/*
 * A string key and value pair attached to one object, identified by IdObjeto together with the
 * type byte IdTipoObjeto.
 */
using IxraNix.Neg.Auxiliares;
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Sistema
{
    public class ClaveConfiguracion
    {
        public Guid Id { get; set; }
        public byte IdTipoObjeto { get; set; }
        /// <summary>
        /// TipoObjetoPrincipal reads and writes IdTipoObjeto through casts, so the byte is the only
        /// stored form of the type.
        /// </summary>
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoObjetoPrincipal
        {
            get
            {
                return (Tipos_ObjetosPrincipales)IdTipoObjeto;
            }
            set
            {
                IdTipoObjeto = (byte)value;
            }
        }
        public Guid IdObjeto { get; set; }
        public string Clave { get; set; }
        public string Valor { get; set; }

        public DateTime _UltimaActualizacion { get; set; }
    }
}
