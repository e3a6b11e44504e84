/*
 * Price of a product under one tariff, with the tariff name carried for display.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Facturacion
{
    public class ProductoTarifa
    {
        public Guid Id { get; set; }
        public Guid IdProducto { get; set; }
        public Guid IdTarifa { get; set; }
        [NoMapear]
        public string NombreTarifa { get; set; }
        public decimal Importe { get; set; }
        /// <summary>
        /// Read-only view formatting Importe as N2 text, so 12.5 shows as "12.50"; it has no
        /// setter.
        /// </summary>
        [NoMapear]
        public string ImporteS { get { return this.Importe.ToString("N2") ; } }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
