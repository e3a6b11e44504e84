/*
 * Kinds of monthly fee entries: NoDefinido 0, then 1 to 3 in order.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_ApuntesMensualidad
    {
        NoDefinido = 0,
        CuotaMensual,
        SoloConsumos,
        Extras
    }

}
