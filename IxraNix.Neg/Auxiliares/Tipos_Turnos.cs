/*
 * Shift kinds numbered implicitly from NoDefinido 0 to Banco 3.
 */
namespace IxraNix.Neg.Auxiliares
{
   public enum Tipos_Turnos
    {
        NoDefinido,
        Caja,
        Turno,
        Banco
    }
}
