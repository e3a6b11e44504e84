/*
 * Stores one meal-menu choice for an Alumno: an event type held as a byte, a weekday byte, a menu
 * type Guid and a date.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using System;

namespace IxraNix.Neg.Alumnos
{
    public class AlumnoComidas
    {
        public Guid Id { get; set; }

        public Guid IdAlumno { get; set; }

        public byte IdTipoHorarioEvento { get; set; }

        /// <summary>
        /// Casts to and from IdTipoHorarioEvento, so writing this property changes the stored byte.
        /// </summary>
        [NoMapear]
        public Tipos_HorarioEvento TipoHorarioEvento
        {
            get { return (Tipos_HorarioEvento)IdTipoHorarioEvento; }
            set { IdTipoHorarioEvento = (byte)value; }
        }

        public byte DiaSemana { get; set; }

        public Guid IdTipoMenu { get; set; }

        public DateTime Fecha { get; set; }

        /// <summary>
        /// Set apart from Fecha; nothing here formats Fecha into this string.
        /// </summary>
        [NoMapear]
        public string FechaS { get; set; }

        public DateTime _UltimaActualizacion { get; set; }
    }
}
