/*
 * Monthly fee states with explicit values 0 to 5, with NoEmitido as the default 0.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_EstadoMensualidad
        {
            NoEmitido =0,
            AlbaranGenerado =1,
            Correcto=2, 
            Error=3,
            Devuelto = 4,
            Recuperado = 5,
        }
}
