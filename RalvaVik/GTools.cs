using System;
using Newtonsoft.Json;

namespace RalvaVik
{
    /// <summary>
    /// General helpers: JSON through Newtonsoft.Json, text to Guid, and null-safe text.
    /// </summary>
    public static class GTools
    {
        public static string Serializar(object objeto)
        {
            return JsonConvert.SerializeObject(objeto);
        }

        public static T Deserializar<T>(string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        /// <summary>
        /// Guid.Empty for text that is no Guid.
        /// </summary>
        public static Guid ToGuid(string texto)
        {
            Guid.TryParse(texto, out Guid resultado);
            return resultado;
        }

        /// <summary>
        /// "" for null.
        /// </summary>
        public static string ToStringNoNull(this object valor)
        {
            return valor == null ? "" : valor.ToString();
        }
    }
}
