using System;

namespace EcosistemaRenvadex.Neg.Attributes
{
    /// <summary>
    /// Indica que el valor no debe mapearse de DTO a EN
    /// </summary>
    public class NoMapear : Attribute{
    }
}
