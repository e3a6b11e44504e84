/*
 * Holds one product row with its StockActual for one Almacen. Familia and Almacen are NoMapear
 * name strings beside the IdFamilia and IdAlmacen Guids, and nothing here looks the names up.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;

namespace IxraNix.Neg.Estadisticas
{
    public class Vista_Productos
    {
        public Guid Id { get; set; }
        public string Referencia { get; set; }
        public string CodigoBarras { get; set; }
        public string Nombre { get; set; }
        public Guid IdFamilia { get; set; }
        [NoMapear]
        public string Familia { get; set; }
        public decimal StockActual { get; set; }
        public Guid IdAlmacen { get; set; }
        [NoMapear]
        public string Almacen { get; set; }
    }
}
