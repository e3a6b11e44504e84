/*
 * Adds nothing to ElementoTablaAuxiliar and uses its members unchanged.
 */
namespace IxraNix.Neg.Auxiliares
{
    public class Tipo_AreaDocencia : ElementoTablaAuxiliar
    {
    }
}
