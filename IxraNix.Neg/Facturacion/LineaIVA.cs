/*
 * Holds one IVA breakdown row: the rate, with the base, tax and total under that rate.
 */
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class LineaIVA
    {        

        public decimal TipoIVA { get; set; }
        public decimal BaseImponible { get; set; }
        public decimal IVA { get; set; }
        public decimal Total { get; set; }
    }
}
