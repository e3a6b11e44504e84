/*
 * Carries one integer, DataBaseTotal, which is 0 when not set.
 */
namespace IxraNix.Neg.Sistema
{
    public class EspacioEnDisco
    {
        public int DataBaseTotal { get; set; }
    }
}
