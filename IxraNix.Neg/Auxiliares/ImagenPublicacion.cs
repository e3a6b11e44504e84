/*
 * An ordered image entry with an id field and a source string.
 */
namespace IxraNix.Neg.Auxiliares
{
    public class ImagenPublicacion
    {
        /// <summary>
        /// A public field rather than a property, unlike orden and src.
        /// </summary>
        public string id;

        public string orden { get; set; }

        public string src { get; set; }
    }
}
