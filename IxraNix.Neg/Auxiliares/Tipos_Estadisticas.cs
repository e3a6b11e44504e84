/*
 * Statistic kinds with explicit values from NoDefinido 0 to 25, one per figure across students,
 * billing, publications, app access, cash and disk space.
 */
using EcosistemaRenvadex.Neg.Attributes;

namespace IxraNix.Neg.Auxiliares
{
    public enum Tipos_Estadisticas
    {
        NoDefinido = 0,
        AlumnosActivos = 1,
        AlumnosEnElCentro = 2,
        AlumnosAsistencia = 3,
        AlumnosEvolucion = 4,
        AlumnosAsistenciaTendencia = 5,
        FacturacionAcumuladaMes = 6,
        FacturacionEvolucion = 7,
        FacturacionPrevision = 8,
        PublicacionesAyer = 9,
        PublicacionesHoy = 10,
        ReaccionesPublicaciones = 11,
        AccesosAppSocial = 12,
        AlumnosAusentes = 13,
        AlumnosComida = 14,
        CobroMensual = 15,
        PendienteCobroMensual = 16,
        PendienteCobro = 17,
        EfectivoEnCaja = 18,
        TarjetasEnCaja = 19,
        TransferenciaMes = 20,
        EspacioDisco=21,
        Consumos = 22,
        /// <summary>
        /// Members 23 to 25 continue the explicit numbering, so existing values stay put when
        /// members are added.
        /// </summary>
        AlumnosAsistenciaTotalDiaria = 23,
        AlumnosFacturadosMes = 24,
        AlumnosPendientesFacturar = 25
    }

}
