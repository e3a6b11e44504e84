/*
 * One batch of a product in a warehouse: location down to aisle, shelving unit and shelf, a
 * decimal quantity, expiry and stock dates. [NoMapear] fields carry the warehouse name, formatted
 * dates, a cost valuation, warnings and assignment data.
 */
using EcosistemaRenvadex.Neg.Attributes;
using System;

namespace IxraNix.Neg.Facturacion
{
    public class ProductoStock
    {
        public Guid Id { get; set; }
        public Guid IdProducto { get; set; }
        public Guid IdAlmacen { get; set; }
        public string Ubicacion { get; set; }
        public string Pasillo { get; set; }
        public string Estanteria { get; set; }
        public string Balda { get; set; }
        public decimal Stock { get; set; }
        public DateTime FechaCaducidad { get; set; }
        public DateTime FechaStock { get; set; }
        public DateTime _UltimaActualizacion { get; set; }

        [NoMapear]
        public string Almacen { get; set; }

        [NoMapear]
        public string FechaCaducidadS { get; set; }

        [NoMapear]
        public string FechaCaducidadO { get; set; }

        [NoMapear]
        public decimal ValoracionCoste { get; set; }

        [NoMapear]
        public string Cmd { get; set; }
        [NoMapear]
        public bool SinStock { get; set; }

        [NoMapear]
        public string Aviso { get; set; }

        [NoMapear]
        public string UbicacionS { get; set; }

        /// <summary>
        /// Along with UnidadesAsignadas, carried only in memory under [NoMapear]; nothing here ties
        /// the units to Stock.
        /// </summary>
        [NoMapear] public bool AsignadoAMano { get; set; }

        [NoMapear] public decimal UnidadesAsignadas { get; set; }
    }
}
