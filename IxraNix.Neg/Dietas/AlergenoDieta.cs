/*
 * Pairs a Nombre with an int IdTipoHorarioEvento, while Cocina and Comida keep that id as a byte.
 */
using System;

namespace IxraNix.Neg.Dietas
{
    public class AlergenoDieta
    {
        public String Nombre { get; set; }
        public int IdTipoHorarioEvento { get; set; }
    }
}
