/*
 * Stores an attendance period for a student as start and end DateTimes, plus NoMapear string
 * fields for date text, a command and an absence value.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Horarios;
using IxraNix.Neg.Tools;
using System;

namespace IxraNix.Neg.Alumnos
{
    public class PeriodoAsistencia
    {
        public Guid Id { get; set; }
        public Guid IdAlumno { get; set; }
        public DateTime FechaInicio { get; set; }
        public DateTime FechaFin { get; set; }
        public DateTime _UltimaActualizacion { get; set; }

        /// <summary>
        /// These strings are independent of FechaInicio and FechaFin; no code in this class derives
        /// them.
        /// </summary>
        [NoMapear]
        public string FechaInicioS { get; set; }
        [NoMapear]
        public string FechaFinS { get; set; }
        [NoMapear]
        public string FechaInicioO { get; set; }
        [NoMapear]
        public string FechaFinO { get; set; }
        [NoMapear]
        public string Comando { get; set; }
        [NoMapear]
        public string Ausente { get; set; }

        
    }
}
