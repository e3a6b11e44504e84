/*
 * Holds one row of a consumption listing in display form. It has a date with S and O strings, the
 * student, product, units, unit price and sum, and billable and billed as text. It also has
 * observations, a command string, and Excel text for the price and sum.
 */
using System;
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class ListadoConsumo
    {

        public Guid Id { get; set; }
        public DateTime Fecha { get; set; }
        public string FechaS { get; set; }
        public string FechaO { get; set; }
        public string Alumno { get; set; }
        public Guid IdAlumno { get; set; }
        public string Producto { get; set; }
        public decimal Unidades { get; set; }
        public decimal PrecioUnidad { get; set; }
        public decimal Suma { get; set; }
        public string Facturable { get; set; }
        public string Facturado { get; set; }
        public string Observaciones { get; set; }
        public string Comando { get; set; }
        public Guid IdProducto { get; set; }
        public string PrecioUnidadExcel { get; set; }
        public string SumaExcel { get; set; }
    }
}
