/*
 * Describes one medication for an Alumno: medicine Guid and name, date range, dose time and
 * moment, dose text, note and repetition settings, with a link to a Horario.
 */
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Horarios;
using IxraNix.Neg.Tools;
using System;

namespace IxraNix.Neg.Alumnos
{
    public class AlumnoMedicacion
    {
        public Guid Id { get; set; }

        public Guid IdAlumno { get; set; }

        public Guid IdMedicamento { get; set; }

        public string NombreMedicamento { get; set; }

        public DateTime FechaInicio { get; set; }

        public DateTime FechaFin { get; set; }

        public DateTime HoraDeToma { get; set; }

        /// <summary>
        /// Read-only view of HoraDeToma's time part: 08:05 becomes "08:05". The ':' follows the
        /// culture's time separator.
        /// </summary>
        public string HoraDeTomaS
        {
            get
            {
                return HoraDeToma.ToString("HH:mm");
            }
        }

        /// <summary>
        /// Free text, so units and amounts are not checked.
        /// </summary>
        public string Dosis { get; set; }

        public Tipos_Momento MomentoDeLaToma { get; set; }

        public string Observacion { get; set; }

        public bool DeRepeticion { get; set; }

        public DateTime _UltimaActualizacion { get; set; }

        public Tipos_Repeticiones TipoRepeticion { get; set; }

        public string RepetirCada { get; set; }

        public Guid IdHorario { get; set; }
    }
}
