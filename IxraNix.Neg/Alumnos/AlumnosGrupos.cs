/*
 * Joins one Alumno to one group by Guid, with a row Guid and a timestamp.
 */
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Principal;
using System;

namespace IxraNix.Neg.Alumnos
{
    public class AlumnosGrupos
    {
        public Guid Id { get; set; }

        public Guid IdAlumno { get; set; }

        public Guid IdGrupo { get; set; }

        public DateTime _UltimaActualizacion { get; set; }
    }
}
