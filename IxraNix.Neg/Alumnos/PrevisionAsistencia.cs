/*
 * One dated row of an attendance forecast: student count, amount, range, change and trend as
 * numbers with string forms, plus a second change and trend pair.
 */
using System;

namespace IxraNix.Neg.Alumnos
{
    public class PrevisionAsistencia
    {
        public DateTime Fecha { get; set; }
        public String FechaS { get; set; }
        public String FechaS2 { get; set; }
        public int NumAlumnos { get; set; }
        public decimal Importe { get; set; }
        /// <summary>
        /// Each numeric field has a string partner that this class does not keep in sync with it.
        /// </summary>
        public string ImporteStr { get; set; }
        public int Rango { get; set; }
        public decimal Cambio { get; set; }
        public string CambioS { get; set; }
        public decimal Tendencia { get; set; }
        public string TendenciaS { get; set; }
        public string TendenciaAlumnoExcel { get; set; }
        // PREVISION FACTURACION
        public decimal CambioF { get; set; }
        public string CambioFS { get; set; }
        public decimal TendenciaF { get; set; }
        public string TendenciaFS { get; set; }

    }
}
