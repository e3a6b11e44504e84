/*
 * Pairs a string Id with the image text in Imagen64; both start null.
 */
namespace IxraNix.Neg.Movil
{
    public class ImagenBase64
    {
        public string Id { get; set; }
        public string Imagen64 { get; set; }
        public ImagenBase64() { }
    }
}
