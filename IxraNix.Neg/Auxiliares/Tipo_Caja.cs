/*
 * Extends ElementoTablaAuxiliar with three NoMapear fields: a closed flag, the last turn number
 * and a balance.
 */
using EcosistemaRenvadex.Neg.Attributes;

namespace IxraNix.Neg.Auxiliares
{
    public class Tipo_Caja : ElementoTablaAuxiliar
    {

        [NoMapear]
        public bool CajaCerrada { get; set; }

        [NoMapear]
        public decimal NumeroUltimoTurnoCaja { get; set; }

        [NoMapear]
        public decimal Saldo { get; set; }


    }
}
