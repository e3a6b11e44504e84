
/*
 * Document footer with totals and per-VAT-rate lines; each S property is a read-only formatted
 * view of one total, using the current culture.
 */
namespace IxraNix.Neg.Facturacion
{
    public class PieDocumento
    {

        public decimal SumaTotal { get; set; }
        public decimal DescuentoImporteTotal { get; set; }
        public decimal DescuentoPorcentajeTotal { get; set; }
        public decimal BaseImponibleTotal { get; set; }
        public decimal IVATotal { get; set; }
        public decimal TotalTotal { get; set; }

        public LineaIVA[] LineasIVA { get; set; }

        /// <summary>
        /// N2 gives grouped digits with two decimals, so 1234.5 shows as "1,234.50" under en-US.
        /// </summary>
        public string SumaS { get { return this.SumaTotal.ToString("N2"); } }
        /// <summary>
        /// N0 drops the decimals, so a 7.25 percent discount shows as "7".
        /// </summary>
        public string DescuentoPorS { get { return this.DescuentoPorcentajeTotal.ToString("N0"); } }
        public string DescuentoImporteS { get { return this.DescuentoImporteTotal.ToString("N2"); } }
        public string BaseImponibleS { get { return this.BaseImponibleTotal.ToString("N2"); } }
        public string IVAS { get { return this.IVATotal.ToString("N2"); } }
        public string TotalS { get { return this.TotalTotal.ToString("N2"); } }


    }
}
