/*
 * Authorization answer levels; Pendiente is 0, so an unset value reads as pending.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_NivelesAutorizaciones
    {
        Pendiente = 0,
        Denegado =1,
        Aceptado=2
    }
}
