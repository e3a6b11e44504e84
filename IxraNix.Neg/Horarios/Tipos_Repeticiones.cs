/*
 * Repetition patterns numbered from SinRepeticion 0 up to Anualmente 5.
 */
namespace IxraNix.Neg.Horarios
{
    public enum Tipos_Repeticiones
    {
        SinRepeticion = 0,
        PorHoras = 1,
        Diariamente = 2,
        Semanalmente = 3,
        Mensualmente = 4,
        Anualmente = 5
    }
}
