/*
 * One product line: product and stock Guids, a text id, a product name and a decimal unit count.
 */
using System;

namespace IxraNix.Neg.Auxiliares
{
    public class Linea
    {
        public Guid idProducto { get; set; }
        public Guid idProductoStock { get; set; }
        public string id { get; set; }
        public string nombreProducto { get; set; }
        public decimal unidades { get; set; }
    }
}
