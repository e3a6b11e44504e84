/*
 * Sex values with explicit numbers: NoDefinido 0, Niño 1, Niña 2.
 */
using EcosistemaRenvadex.Neg.Attributes;

namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_Sexo
    {
        NoDefinido = 0,
        Niño = 1,
        Niña = 2
    }

}
