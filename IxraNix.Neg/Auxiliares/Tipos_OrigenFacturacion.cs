/*
 * Billing origins with explicit values: NoDefinido 0, then Manual 1 through Comida 7.
 */
using EcosistemaRenvadex.Neg.Attributes;

namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_OrigenFacturacion
    {
        NoDefinido = 0,
        Manual = 1,
        Automatico = 2,
        Mensualidad = 3,
        Consumo = 4,
        Horas = 5,
        IVAProveedor = 6,
        Comida = 7,
    }

}
