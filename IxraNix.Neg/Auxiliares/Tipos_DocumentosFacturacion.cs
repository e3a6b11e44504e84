/*
 * Billing document kinds with explicit codes: 1, 2 and 12 for own documents, 21 to 24 for supplier
 * ones.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_DocumentosFacturacion
    {
        SinDocumento = 0,
        Albaran = 1,
        Factura = 2,
        FacturaRectificativa = 12,
        AlbaranProveedor = 21,
        FacturaProveedor = 22,
        TicketsProveedor = 23,
        OtrosProveedor = 24
    }

}
