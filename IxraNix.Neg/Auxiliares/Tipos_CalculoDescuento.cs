/*
 * Discount calculation modes with Mixto as 0, the enum default.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_CalculoDescuento
    {
        Mixto = 0,
        Acumulado,
        Respetar100,
        SobreEscribir
    }

    
}
