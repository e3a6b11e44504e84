using System;

namespace EcosistemaRenvadex.Neg.Attributes
{
    /// <summary>
    /// Indica si un valor debe ser traducido o no 
    /// </summary>
    public class Traducir : Attribute{
        /// <summary>
        /// Campo del cual se obtiene la traducción
        /// </summary>
        public string CampoClaveTraduccion { get; set; }

        /// <summary>
        /// Prefijo a la clave de traducción
        /// </summary>
        public string PrefijoTraduccion { get; set; }
        /// <summary>
        /// Sufijo a la clave de traducción
        /// </summary>
        public string SufijoTraduccion { get; set; }

        /// <summary>
        /// contructor
        /// </summary>
        /// <param name="campoClaveTraduccion">Campo del cual se obtiene la traducción</param>
        public Traducir (string campoClaveTraduccion) {
            CampoClaveTraduccion = campoClaveTraduccion;
            // Only the suffix gets an empty default here; PrefijoTraduccion stays null when this
            // constructor is used, so readers of the prefix must handle null.
            SufijoTraduccion = "";
        }

        /// <summary>
        /// contructor
        /// </summary>
        /// <param name="prefijoTraduccion">Prefijo a la clave de traducción</param>
        /// <param name="campoClaveTraduccion">Campo del cual se obtiene la traducción</param>
        /// <param name="sufijoTraduccion">Sufijo a la clave de traducción</param>
        public Traducir( string prefijoTraduccion, string campoClaveTraduccion, string sufijoTraduccion) {
            // Argument order is prefix, field, suffix. All three are strings, so swapping them
            // compiles silently and misassigns the values. Values are stored as given, with null
            // allowed.
            PrefijoTraduccion = prefijoTraduccion;
            CampoClaveTraduccion = campoClaveTraduccion;
            SufijoTraduccion = sufijoTraduccion;
        }
    }
}
