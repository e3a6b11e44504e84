/*
 * An ordered PDF entry with an id field, a source string and the raw bytes.
 */
namespace IxraNix.Neg.Auxiliares
{
    public class PdfPublicacion
    {
        public string id;

        public string orden { get; set; }

        public string src { get; set; }
        public byte[] contenido { get; set; }
    }
}
