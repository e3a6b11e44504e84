/*
 * Document template kinds: billing documents sit at 100 to 102, the other templates and mails at 1
 * to 6.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_PlantillaDocumento
    {
        NoDefinido = 0,
        Recibo = 100,
        Albaran = 101,
        Factura = 102,
        Contrato = 1,
        ConsentimientoSepa = 2,
        MailClaveAgenda = 3,
        MailEnvioGenerico = 4,
        MailCambioPassword = 5,
        Infos = 6,
    }
}
