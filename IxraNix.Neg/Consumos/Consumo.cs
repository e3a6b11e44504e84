/*
 * Carries one consumption record as plain properties with no logic. Fecha sits beside the FechaS
 * and FechaO strings, and Suma is stored rather than computed from Unidades and PrecioUnidad, so
 * callers must keep these values consistent.
 */
using System;

namespace IxraNix.Neg.Consumos
{
    public class Consumo
    {
        public Guid Id { get; set; }
        public DateTime Fecha { get; set; }
        public String FechaS { get; set; }
        public String FechaO { get; set; }
        public String Alumno { get; set; }
        public String Producto { get; set; }
        public decimal Unidades { get; set; }
        public decimal PrecioUnidad { get; set; }
        public decimal Suma { get; set; }
        public String Facturable { get; set; }
        public String Facturado { get; set; }
        public String Observaciones { get; set; }
        public String Comando { get; set; }
        public Guid IdProducto { get; set; }
    }
}
