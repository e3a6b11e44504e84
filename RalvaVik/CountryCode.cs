/*
 * Plain country record holding identifiers, a prefix and a name.
 */
namespace RalvaVik
{
    public class CountryCode
    {
        public string Id { get; set; }

        public string Alpha3 { get; set; }

        /// <summary>
        /// Newtonsoft maps this property to the JSON key Number3, not Number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("Number3")]
        public string Number { get; set; }

        public string Prefijo { get; set; }

        public string Nombre { get; set; }
    }
}
