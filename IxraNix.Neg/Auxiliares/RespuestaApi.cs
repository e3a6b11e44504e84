/*
 * A reply flag, a message and a tag string.
 */
namespace IxraNix.Neg.Auxiliares
{
    public class RespuestaApi
    {
        public bool HayError { get; set; }

        public string Mensaje { get; set; }

        public string TAG { get; set; }
    }
}
