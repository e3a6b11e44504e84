/*
 * Origin channels numbered explicitly from NoDefinido 0 to 8; the stored number identifies each
 * one.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_Origen
    {
        NoDefinido = 0,
        Hotmail = 1,
        GmailBussiness = 2,
        Tidio = 3,
        WhatsappEscoleta = 4,
        WwwBraladorEs = 5,
        RecomendacionFamilias = 6,
        Facebook = 7,
        Instagram = 8
    }
}
