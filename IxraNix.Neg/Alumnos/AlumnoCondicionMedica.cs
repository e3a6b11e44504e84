/*
 * Links one Alumno to one medical condition Guid with a note. The NoMapear members hold
 * display-only data: condition choices, the Alumno's name and image, and the condition name.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Principal;
using System;

namespace IxraNix.Neg.Alumnos
{
    public class AlumnoCondicionMedica
    {
        public Guid Id { get; set; }
        public Guid IdAlumno { get; set; }

        public Guid IdCondicionMedica { get; set; }

        public string Observacion { get; set; }
        
        public DateTime _UltimaActualizacion { get; set; }

        /// <summary>
        /// Holds the selectable condition types; it is unrelated to IdCondicionMedica unless a
        /// caller matches them.
        /// </summary>
        [NoMapear]
        public ElementoTablaAuxiliar[] TiposCondicionesMedicas { get; set; }

        [NoMapear]
        public string NombreAlumno { get; set; }

        [NoMapear]
        public string Imagen64Alumno { get; set; }

        [NoMapear]
        public string NombreCondicion { get; set; }
    }
}
