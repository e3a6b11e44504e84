/*
 * Monthly fee bases: NoDefinido 0, then CupoDeHoras 1 through HorarioDelCentro 3.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_CuotaMensual
    {
        NoDefinido = 0,
        CupoDeHoras,
        TiempoDeEstancia,
        HorarioDelCentro
    }
}
