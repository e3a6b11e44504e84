/*
 * Links one Alumno to one allergy and a level by Guids, with a free-text note. The NoMapear
 * members hold display data: names, base-64 images, the resolved level and the list of level
 * choices.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Principal;
using System;

namespace IxraNix.Neg.Alumnos
{
    public class AlumnoAlergia
    {
        public Guid Id { get; set; }

        public Guid IdAlumno { get; set; }

        public Guid IdAlergia { get; set; }

        public string Observacion { get; set; }

        public Guid IdNivelAlergia { get; set; }

        /// <summary>
        /// Nothing here keeps this object in step with IdNivelAlergia; the two are set separately.
        /// </summary>
        [NoMapear]
        public Tipo_NivelAlergia NivelAlergia { get; set; }

        [NoMapear]
        public string Nombre { get; set; }

        [NoMapear]
        public string NombreAlumno { get; set; }
        
        [NoMapear]
        public string Imagen64 { get; set; }

        [NoMapear]
        public string Imagen64Alumno { get; set; }

        [NoMapear]
        public ElementoTablaAuxiliar[] NivelesDeAlergia { get; set; }

        public DateTime _UltimaActualizacion { get; set; }
    }
}
