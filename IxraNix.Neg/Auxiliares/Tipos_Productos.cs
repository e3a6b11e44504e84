/*
 * Product kinds by stock handling, explicit 0 to 4; Producto_SinStock is the default 0.
 */
using EcosistemaRenvadex.Neg.Attributes;

namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_Productos
    {
        Producto_SinStock = 0,
        Producto_ConStock = 1,
        Servicio_SinStock = 2,
        Clave_SinStock = 3,
        Clave_ConStock = 4,

    }
}
