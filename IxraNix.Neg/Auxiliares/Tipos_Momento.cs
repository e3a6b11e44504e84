/*
 * Before and after points around each meal, 1 to 10, with NoDefinido 0; Medicacion and
 * CuidadoEspecial store it as a byte.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_Momento
    {
        NoDefinido = 0,
        AntesDesayuno,
        DespuesDesayuno,
        AntesMeriendaMañana,
        DespuesMeriendaMañana,
        AntesAlmuerzo,
        DespuesAlmuerzo,
        AntesMeriendaTarde,
        DespuesMeriendaTarde,
        AntesCena,
        DespuesCena
    }
}
