/*
 * Warehouse operation kinds with explicit values, NoDefinido 0 through Borrado 6.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_OperacionesAlmacen
    {
        NoDefinido = 0,
        Entrada = 1,
        Salida = 2,
        Movimiento = 3,
        Regularizacion = 4,
        Consumo = 5,
        Borrado = 6
    }
}
