/*
 * Carries a named byte payload with its MIME type and content id.
 */
namespace RalvaVik
{
    public class Adjunto
    {

        public string Nombre { get; set; }
        public byte[] Datos { get; set; }
        public string MimeType { get; set; }
        public string ContentId { get; set; }
    }
}
