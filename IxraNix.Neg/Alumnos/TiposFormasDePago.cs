/*
 * Enumerates payment forms with implicit values, NoDefinida 0 through Tarjeta 3.
 */
namespace IxraNix.Neg.Alumnos
{
    public enum TiposFormasDePago { 
        NoDefinida,
        Efectivo,
        SEPA,
        Tarjeta,
    }

    
}
