/*
 * Holds the counts and total of an estimate for creating mensualidades: students, tutors, receipts
 * and the summed amount.
 */
using EcosistemaRenvadex.Neg.Attributes;
using EcosistemaRenvadex.Perfiles.Neg;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Facturacion;

namespace  IxraNix.Neg.Facturacion
{
    public class CreacionMensualidades_Estimacion
    {
        public int Alumnos { get; set; }
        public int Tutores { get; set; }
        public int NumRecibos { get; set; }
        public decimal Total { get; set; }
    }
}
