/*
 * Marking sources: NoDefinido 0, WebGestion 1, AppGestion 2.
 */
using EcosistemaRenvadex.Neg.Attributes;

namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_Marcajes
    {
        NoDefinido = 0,
        WebGestion = 1             ,
        AppGestion = 2          ,
    }

    
}
