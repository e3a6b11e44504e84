/*
 * Holds one row of a student access view: a FechaHora plus the day, entry and exit times, tutors,
 * observations and time spent, all as preformatted strings. IdOrigenMarcaje and OrigenMarcaje are
 * independent properties, so the text is not derived from the byte.
 */
using System;

namespace IxraNix.Neg.Estadisticas
{
    public class Vista_Accesos
    {
        public Guid Id { get; set; }
        public DateTime FechaHora { get; set; }
        public String Dia { get; set; }
        public String HoraEntrada { get; set; }
        public String HoraSalida { get; set; }
        public Guid IdAlumno { get; set; }
        public String Alumno { get; set; }
        public String TutorEntrega { get; set; }
        public String ObservacionesEntrada { get; set; }
        public String TutorSalida { get; set; }
        public String ObservacionesSalida { get; set; }
        public String TiempoEnElCentro { get; set; }
        public String Aula { get; set; }
        public String EnElCentro { get; set; }
        public byte IdOrigenMarcaje { get; set; }
        public string OrigenMarcaje { get; set; }
        public string Cmd { get; set; }
        public Guid IdAula { get; set; }
    }
}
