/*
 * Data carriers with no behaviour. MovimientoAlmacen describes one product stock movement from an
 * origin to a destination, each given by object type, id and stock entry, with units and optional
 * shelf locations held in MovimientoAlmacenUbicacion. PedidoRecomendado is a flat row for a
 * recommended-order listing. Numeric and date values sit beside string copies for display or
 * Excel, which nothing here keeps in step.
 */
using IxraNix.Neg.Auxiliares;
using System;
using System.Net.Mail;
using System.Security.Cryptography;

namespace IxraNix.Neg.Facturacion
{
    public class MovimientoAlmacen
    {
        /// <summary>
        /// Operation kind held directly as the enum, not behind a byte field with a casting
        /// wrapper.
        /// </summary>
        public Tipos_OperacionesAlmacen TipoAccion { get; set; }
        public Guid IdProducto { get; set; }
        public DateTime FechaMovimiento { get; set; }

        //DATOS DE ORIGEN
        public Tipos_ObjetosPrincipales TipoOrigen { get; set; }
        public Guid IdOrigen { get; set; }
        public Guid IdProductoStockOrigen { get; set; }

        //DATOS DE DESTINO
        public Tipos_ObjetosPrincipales TipoDestino { get; set; }
        public Guid IdDestino { get; set; }
        public Guid IdProductoStockDestino { get; set; }

        //UNIDADES DEL MOVIMIENTO
        public decimal Unidades { get; set; }

        //DATOS DE UBICACIÓN
        public MovimientoAlmacenUbicacion UbicacionOrigen { get; set; }
        public MovimientoAlmacenUbicacion UbicacionDestino { get; set; }

        // si hay documento relacionado
        public Guid IdObjetoDocumento { get; set; }
        public Tipos_ObjetosPrincipales TipoObjetoDocumento { get; set; }
    }

    public class MovimientoAlmacenUbicacion
    {
        public string Ubicacion { get; set; }
        public string Pasillo { get; set; }
        public string Balda { get; set; }
        public string Estanteria { get; set; }
        /// <summary>
        /// Defaults to DateTime.MinValue when no expiry is set for the location.
        /// </summary>
        public DateTime Caducidad { get; set; }
    }

    public class PedidoRecomendado
    {
        public Guid Id { get; set; }
        public string Referencia { get; set; }
        public string CodigoBarras { get; set; }
        public string Nombre { get; set; }
        public Guid IdFamilia { get; set; }
        public string NombreFamilia { get; set; }
        public string Ubicacion { get; set; }
        public string Localizacion { get; set; }
        public decimal Recomendado { get; set; }
        /// <summary>
        /// String copy of Recomendado for export; it is not derived from Recomendado here, and the
        /// same holds for the other Excel fields.
        /// </summary>
        public string RecomendadoExcel { get; set; }
        public string Aviso { get; set; }
        public decimal StockActual { get; set; }
        public string StockActualExcel { get; set; }
        public decimal StockMinimo { get; set; }
        public string StockMinimoExcel { get; set; }
        public decimal StockMaximo { get; set; }
        public string StockMaximoExcel { get; set; }

        public DateTime FechaCaducidad { get; set; }
        public string FechaCaducidadS { get; set; }
        public string FechaCaducidadO { get; set; }
        public bool SeguimientoEspecial { get; set; }
        public string Motivo { get; set; }
        public decimal StockProductoGlobal { get; set; }
    }
}
