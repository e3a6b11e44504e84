/*
 * Groups the available menu types with the menu chosen for each meal.
 */
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Tools;

namespace IxraNix.Neg.Alumnos
{
    public class AlumnoComida
    {
        public ElementoTablaAuxiliar[] TiposMenu { get; set; }
        public ComidaMenu[] MenuSeleccionadoPorComida { get; set; }
    }
}
