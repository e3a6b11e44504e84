/*
 * Component link: one main product contains UnidadesDelProducto units of a component product,
 * whose name is carried for display.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Facturacion
{
    public class ProductoClave
    {
        public Guid Id { get; set; }
        public Guid IdProductoPrincipal { get; set; }
        public Guid IdProductoComponente { get; set; }
        [NoMapear]
        public string NombreProductoComponente { get; set; }
        public decimal UnidadesDelProducto { get; set; }
        public DateTime _UltimaActualizacion { get; set; }
    }
}
