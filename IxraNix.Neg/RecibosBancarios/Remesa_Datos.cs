using System;

namespace IxraNix.Neg.RecibosBancarios
{
    /// <summary>
    /// Generation data for the remittance document, kept as JSON text.
    /// </summary>
    public class Remesa_Datos
    {
        public Guid Id { get; set; }

        /// <summary>
        /// Aunque está en un campo "binary", realmente contendrá datos en json de los datos de generacion del documento
        /// </summary>
        public string Datos { get; set; }

        public DateTime _UltimaActualizacion { get; set; }

    }
}
