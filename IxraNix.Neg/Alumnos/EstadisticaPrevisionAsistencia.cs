/*
 * Bundles a series of attendance forecasts with an integer array of scales.
 */
namespace IxraNix.Neg.Alumnos
{
    public class EstadisticaPrevisionAsistencia
    {
        public PrevisionAsistencia[] PrevisionAsistencia { get; set; }
        public int[] Escalas { get; set; }
    }
}
