/*
 * Event states: NoDefinido 0, then Pendiente 1, Aceptado 2, Pospuesto 3.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_EstadoEvento
    {
        NoDefinido = 0,
        Pendiente,                     // PENDIENTE
        Aceptado,                       // ACEPTADO
        Pospuesto,                      // POSPUESTO
    }

}
