namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_EstadosFactura
    {
        Todos = 0,
        Cobrado = 1,
        Pendiente = 2,
        CobroParcial = 3,
        Abonado = 4,
        Reconvertido = 5,
        Abono = 6
    }
}
