/*
 * Product master record: codes, family, a byte-backed product type, VAT rate, cost, current stock
 * with its limits, measure and food links, and listing and tracking flags. Fields marked
 * [NoMapear] carry an Imagen64 string, family and warehouse names, and the sale price in numeric
 * and text forms.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.Facturacion
{
    public class Producto
    {
        public Guid Id { get; set; }
        public string Referencia { get; set; }
        public string CodigoBarras { get; set; }
        public string Nombre { get; set; }
        public Guid IdFamilia { get; set; }
        public byte IdTipoProducto { get; set; }
        /// <summary>
        /// Get casts IdTipoProducto to the enum and set casts back; only values that fit in a byte
        /// round-trip.
        /// </summary>
        [NoMapear]
        public Tipos_Productos TipoProducto { get { return (Tipos_Productos)IdTipoProducto; } set { IdTipoProducto = (byte)value; } }
        public decimal TipoIVA { get; set; }
        public decimal PrecioCoste { get; set; }
        public decimal StockActual { get; set; }
        public decimal StockMinimo { get; set; }
        public decimal StockMaximo { get; set; }
        public bool MinimoPorAlmacen { get; set; }

        public Guid IdTipoMedida { get; set; }

        public Guid IdAlimento { get; set; }

        public bool Vigente { get; set; }
        public bool MostrarEnListadoPrecios { get; set; }
        public bool Incluir233 { get; set; }
        public bool SeguimientoEspecial { get; set; }
        public string Observaciones { get; set; }
        public bool Fraccionable { get; set; }


        [NoMapear]
        public string Imagen64 { get; set; }
        [NoMapear]
        public string NombreFamilia { get; set; }
        [NoMapear]
        public string NombreAlmacen { get; set; }
        /// <summary>
        /// Sale price carried with the product; PrecioVentaExcel and PrecioVentaS are its text
        /// forms, set separately.
        /// </summary>
        [NoMapear]
        public decimal PrecioVenta { get; set; }
        [NoMapear]
        public string PrecioVentaExcel { get; set; }
        [NoMapear]
        public string PrecioVentaS { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
