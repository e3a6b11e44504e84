/*
 * One stock movement line for a product in a warehouse stock entry: date, operation type, an entry
 * amount with its origin, an exit amount with its destination, and a stock figure. Operation,
 * origin and destination types are stored as bytes and exposed as enums through casting wrappers.
 * [NoMapear] string fields carry names, a command string and formatted copies of dates and
 * amounts, which nothing here fills.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.Facturacion
{
    public class ProductoMovimiento
    {
        public Guid Id { get; set; }
        public Guid IdProductoStock { get; set; }
        public Guid IdProducto { get; set; }
        public Guid IdAlmacen { get; set; }
        [NoMapear]
        public string Referencia { get; set; }
        [NoMapear]
        public string Nombre { get; set; }
        [NoMapear]
        public string Caducidad { get; set; }
        [NoMapear]
        public string Ubicacion { get; set; }

        public DateTime FechaMovimiento { get; set; }
        [NoMapear]
        public string FechaMovimientoS { get; set; }
        [NoMapear]
        public string FechaMovimientoO { get; set; }
        public byte IdTipoOperacion { get; set; }
        /// <summary>
        /// Get casts IdTipoOperacion to the enum and set casts back; TipoOrigen and TipoDestino do
        /// the same over their byte fields.
        /// </summary>
        [NoMapear]
        public Tipos_OperacionesAlmacen TipoOperacion { get { return (Tipos_OperacionesAlmacen)IdTipoOperacion; } set { IdTipoOperacion = (byte)value; } }
        [NoMapear]
        public string TipoOperacionS { get; set; }
        public decimal Entrada { get; set; }
        [NoMapear]
        public string EntradaExcel { get; set; }
        public byte IdTipoOrigen { get; set; }
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoOrigen { get { return (Tipos_ObjetosPrincipales)IdTipoOrigen; } set { IdTipoOrigen = (byte)value; } }
        public Guid IdOrigen { get; set; }
        [NoMapear]
        public string Origen { get; set; }

        public decimal Salida { get; set; }
        [NoMapear]
        public string SalidaExcel { get; set; }
        public byte IdTipoDestino { get; set; }
        [NoMapear]
        public Tipos_ObjetosPrincipales TipoDestino { get { return (Tipos_ObjetosPrincipales)IdTipoDestino; } set { IdTipoDestino = (byte)value; } }
        public Guid IdDestino { get; set; }
        [NoMapear]
        public string Destino { get; set; }
        /// <summary>
        /// Stock figure recorded with the movement; nothing here computes it from Entrada and
        /// Salida.
        /// </summary>
        public decimal Stock { get; set; }
        [NoMapear]
        public string StockExcel { get; set; }
        [NoMapear]
        public string Comando { get; set; }
        /// <summary>
        /// Guid.Empty, the default, unless the movement is tied to a supplier document.
        /// </summary>
        public Guid IdProveedorDocumento { get; set; }
        public string Observaciones { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
