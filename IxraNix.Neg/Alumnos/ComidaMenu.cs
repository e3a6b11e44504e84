/*
 * Pairs a meal slot from Tipos_HorarioEvento with a menu element and a modified flag.
 */
using IxraNix.Neg.Auxiliares;

namespace IxraNix.Neg.Alumnos
{
    public class ComidaMenu
    {
        public Tipos_HorarioEvento Comida { get; set; }
        public ElementoTablaAuxiliar Menu { get; set; }
        public bool Modificado { get; set; }
    }
}
