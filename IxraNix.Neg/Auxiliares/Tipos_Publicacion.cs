/*
 * Publication kinds start at 1, so the default 0 matches no member.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_Publicacion
    {
        Muro = 1,
        Menu = 2
    }
}
