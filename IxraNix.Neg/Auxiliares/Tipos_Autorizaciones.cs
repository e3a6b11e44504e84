/*
 * Authorization kinds numbered implicitly 0 to 8, then explicitly 10, 11 and 99, leaving 9 unused.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_Autorizaciones
    {
        NoDefinida = 0,
        Autorizar,
        RecogerAlumno,
        Excursiones,
        Actividades,
        Medicaciones,
        ActividadesInternas,
        ImagenesParaPromocionDelCentro,
        ImagenesNoIdentificativasParaPromocionDelCentro,
        /// <summary>
        /// Explicit values keep these numbers fixed if earlier members change.
        /// </summary>
        Social_Acceso = 10,
        Social_DescargarFotosMuro = 11,
        Varios = 99
        
    }
}
