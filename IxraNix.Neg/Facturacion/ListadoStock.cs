/*
 * Holds one row of a stock listing: product reference and name, cost price and cost valuation, and
 * global, minimum and maximum stock, with NoMapear Excel text for each of these. It also has
 * Stock, a command string, an out-of-stock flag, a warning text and a nested array of
 * ProductoStock entries.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Horarios;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class ListadoStock
    {
        public Guid IdProducto { get; set; }
        public string Referencia { get; set; }
        public string Nombre { get; set; }
        public decimal PrecioCoste { get; set; }
        [NoMapear]
        public string PrecioCosteExcel { get; set; }
        public decimal ValoracionCoste { get; set; }
        [NoMapear]
        public string ValoracionCosteExcel { get; set; }
        public decimal StockGlobal { get; set; }
        [NoMapear]
        public string StockGlobalExcel { get; set; }
        public decimal StockMinimo { get; set; }
        [NoMapear]
        public string StockMinimoExcel { get; set; }
        public decimal StockMaximo { get; set; }
        [NoMapear]
        public string StockMaximoExcel { get; set; }
        public decimal Stock { get; set; }
        public string Cmd { get; set; }
        public bool SinStock { get; set; }
        public string Aviso { get; set; }

        /// <summary>
        /// Listado is null when unset.
        /// </summary>
        public ProductoStock[] Listado { get; set; }    
    }
}
