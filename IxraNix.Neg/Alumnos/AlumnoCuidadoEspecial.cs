/*
 * Describes one special care for an Alumno: its date range, a time of day, the moment it belongs
 * to, a note and repetition settings, with a link to a Horario.
 */
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Horarios;
using IxraNix.Neg.Tools;
using System;

namespace IxraNix.Neg.Alumnos
{
    public class AlumnoCuidadoEspecial
    {
        public Guid Id { get; set; }

        public Guid IdAlumno { get; set; }

        public Guid IdCuidadoEspecial { get; set; }

        public string NombreCuidadoEspecial { get; set; }

        public DateTime FechaInicio { get; set; }

        public DateTime FechaFin { get; set; }

        public DateTime HoraDelCuidado { get; set; }

        /// <summary>
        /// Read-only and built from HoraDelCuidado alone, dropping the date: 14:30 on any day gives
        /// "14:30". In .NET custom formats ':' is the culture's time separator.
        /// </summary>
        public string HoraDelCuidadoS
        {
            get
            {
                return HoraDelCuidado.ToString("HH:mm");
            }
        }

        public Tipos_Momento MomentoDelCuidado { get; set; }

        public string Observacion { get; set; }

        public bool DeRepeticion { get; set; }

        public Tipos_Repeticiones TipoRepeticion { get; set; }

        /// <summary>
        /// Kept as free text, so nothing here checks it against TipoRepeticion.
        /// </summary>
        public string RepetirCada { get; set; }

        public Guid IdHorario { get; set; }

        public DateTime _UltimaActualizacion { get; set; }
    }
}
