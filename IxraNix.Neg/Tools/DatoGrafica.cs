/*
 * One chart point: a label, a decimal value and tooltip text.
 */
namespace IxraNix.Neg.Tools
{
    public class DatoGrafica
    {
        public string Etiqueta { get; set; }

        public decimal Valor { get; set; }

        public string Tooltip { get; set; }
    }
}
