/*
 * Schedule event slots numbered implicitly from NoDefinido 0 to Visita 20; ComidaMenu uses them to
 * name a meal slot.
 */
namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_HorarioEvento
    {

        NoDefinido = 0,
        EnElCentro,
        Salida,
        Desayuno,
        MeriendaMañana,
        Comida,
        MeriendaTarde,
        Cena,
        Siesta,
        Medicacion,
        CuidadoEspecial,
        Actividad,
        Otros,
        Tentempie,
        Avisos,
        Biberon,
        Alarmas,
        Tareas,
        Patio,
        Cumpleaños,
        Visita
    }
}
