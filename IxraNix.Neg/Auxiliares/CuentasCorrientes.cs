/*
 * Adds nothing to ElementoTablaAuxiliar, so it carries its Id, Nombre, Descripcion and timestamp.
 */
namespace IxraNix.Neg.Auxiliares
{
    public class CuentasCorrientes : ElementoTablaAuxiliar
    {
    }
}
