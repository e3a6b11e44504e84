/*
 * Holds an age as years, months and days, plus total months, total days and a text form; no code
 * here computes them or keeps them consistent.
 */
namespace IxraNix.Neg.Alumnos
{
    public class Edad
    {
        public int Años { get; set; }
        public int Meses { get; set; }
        public int MesesTotales { get; set; }
        public int Dias { get; set; }
        public int DiasTotales { get; set; }
        public string TextoEdad { get; set; }
    }
}
