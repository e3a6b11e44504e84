/*
 * Holds one product's inventory in one almacen, identified by IdAlmacen and IdProducto. It has the
 * reference and name, global, minimum and maximum stock, Stock, an out-of-stock flag, a location
 * and an expiry date.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class Inventario
    {
        public Guid IdAlmacen { get; set; }
        public Guid IdProducto { get; set; }
        public string Referencia { get; set; }
        public string Nombre { get; set; }
        public decimal StockGlobal { get; set; }
        public decimal StockMinimo { get; set; }
        public decimal StockMaximo { get; set; }
        public decimal Stock { get; set; }
        /// <summary>
        /// SinStock is its own field; nothing here derives it from Stock.
        /// </summary>
        public bool SinStock { get; set; }
        public string Ubicacion { get; set; }
        public DateTime FechaCaducidad { get; set; }

        [NoMapear]
        public string FechaCaducidadS { get; set; }
        [NoMapear]
        public string Cmd { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
