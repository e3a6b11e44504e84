/*
 * Discount accumulation modes with explicit values 0 to 2; AcumularDescuentos is the default 0.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_ModoDescuento
    {
        AcumularDescuentos = 0,
        NoAcumularDescuentos = 1,
        AcumularExcepto100 = 2,
    }


}
