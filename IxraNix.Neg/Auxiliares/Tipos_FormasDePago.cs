/*
 * Payment methods numbered implicitly from NoDefinido 0 to Banco 7; Tarjeta is 2 here but 3 in
 * TiposFormasDePago.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_FormasDePago
    {
        NoDefinido = 0,
        Efectivo,
        Tarjeta,
        Otros,
        Recibo_Bancario,
        Transferencia,
        Varios,
        Banco,
    }
}
