namespace IxraNix.Neg.Auxiliares
{
    /// <summary>
    /// Adjunto que se sube o descarga como texto en base 64, con nombre y extensión guardados por
    /// separado y sin punto.
    /// </summary>
    public class ElementoAdjunto
    {
        /// <summary>
        /// Identificador SÓLO necesario para la subida a la lista de adjuntos de esta entidad.
        /// </summary>
        public string id;

        /// <summary>
        /// Nombre del descargable sin punto. Por ejemplo: "proyecto"
        /// </summary>
        public string nombre { get; set; }

        /// <summary>
        /// Extensión del descargable sin punto. Por ejemplo: "jpg"
        /// </summary>
        public string extension { get; set; }

        /// <summary>
        /// Descargable en base 64.
        /// </summary>
        public string src { get; set; }
    }
}
