/*
 * Info states with explicit values listed out of numeric order: Convertido is 4 and NoAcudeCita 5.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_EstadoInfo
    {
        CitaConcertada = 0,
        CitaCancelada = 1,
        CitaRealizada = 2,
        AltaCancelado  = 3,
        NoAcudeCita = 5,
        Convertido = 4,
        ConversionManual = 6,
    }
}
