/*
 * Lookup row whose Nombre and Descripcion are not stored but tagged Traducir, keyed by
 * ClaveTraduccion.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Auxiliares
{
    public class TablaAuxiliar
    {
        public Guid Id { get; set; }
        public string ClaveTraduccion { get; set; }

        public DateTime _UltimaActualizacion { get; set; }


        /// <summary>
        /// Nombre and Descripcion pass the same prefix and key property to Traducir and differ only
        /// in the suffix argument.
        /// </summary>
        [NoMapear, Traducir("AUX_", "ClaveTraduccion", "_NOM")]
        public string Nombre { get; set; }

        [NoMapear, Traducir("AUX_", "ClaveTraduccion", "_DES")]
        public string Descripcion { get; set; }
    }
}
