/*
 * Note types for Anotacion, implicit from NoDefinido 0, e.g. Biberon is 19 and Descanso 20;
 * because Anotacion stores the byte, reordering members remaps saved notes.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_Anotaciones
    {
        NoDefinido = 0,
        ComentariosParaTutor,
        PeticionTutor,
        VecesPipi,
        ObservacionesPipi,
        VecesPopo,
        TipoPopo,
        ObservacionesPopo,
        HorasDescanso,
        PuntuacionDescanso,
        ObservacionesDescanso,
        PuntuacionMeriendaMañana,
        ObservacionesMeriendaMañana,
        PuntuacionMeriendaTarde,
        ObservacionesMeriendaTarde,
        PuntuacionPrimerPlato,
        PuntuacionSegundoPlato,
        PuntuacionPostre,
        ObservacionesAlmuerzo,
        Biberon,
        Descanso,
    }

    
}
