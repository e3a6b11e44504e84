/*
 * Biometric reading types that DatoBiometrico stores as a byte, numbered implicitly from 0;
 * Biberon is 15, the one case ValorD parses differently.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_DatosBiometricos
    {
        NoDefinido = 0,
        Pipi,
        Popo,
        Temperatura,
        Sueño,
        PrimerPlato,
        NivelActividad,
        Peso,
        Altura,
        ComentariosParaTutor,
        PipiVeces,
        PopoVeces,
        RangoSueño,
        SegundoPlato,
        Postre,
        /// <summary>
        /// The same names carry other numbers in Tipos_Anotaciones, e.g. Biberon is 19 there and 15
        /// here.
        /// </summary>
        Biberon,
        MeriendaMañana,
        MeriendaTarde,
        ObservacionesComida,
        ObservacionesCaca,
        ObservacionesDescanso,
        ObservacionesMeriendaMañana,
        ObservacionesMeriendaTarde,
        ObservacionesPipi,
        PeticionTutor,
        PuntuacionDescanso,
        PuntuacionMeriendaMañana,
        PuntuacionMeriendaTarde,
        PuntuacionPostre,
        PuntuacionPrimerPlato,
        PuntuacionSegundoPlato,
        ObservacionesAlmuerzo,
        Descanso
    }

}
