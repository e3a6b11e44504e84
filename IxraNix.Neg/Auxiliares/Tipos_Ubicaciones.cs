/*
 * Location modes with implicit values 0 and 1; the first member is the default.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_Ubicaciones
    {
        IntegradoConSocialKinder,
        Independiente
    }
}
