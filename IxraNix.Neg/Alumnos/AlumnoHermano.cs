/*
 * Stores a sibling link as a pair of Alumno Guids, IdAlumno1 and IdAlumno2, plus NoMapear fields
 * used to show one side as a sibling.
 */
using EcosistemaRenvadex.Neg;
using EcosistemaRenvadex.Neg.Attributes;
using IxraNix.Neg.Auxiliares;
using IxraNix.Neg.Tools;
using System;
namespace IxraNix.Neg.Alumnos
{
    public class AlumnoHermano
    {
        public Guid Id { get; set; }

        public Guid IdAlumno1 { get; set; }

        public Guid IdAlumno2 { get; set; }


        /// <summary>
        /// Not tied to IdAlumno1 or IdAlumno2 by any code here; the caller decides which stored
        /// side becomes IdAlumno and which IdHermano.
        /// </summary>
        [NoMapear]
        public Guid IdAlumno { get; set; }

        [NoMapear]
        public Guid IdHermano { get; set; }

        [NoMapear]
        public string Nombre { get; set; }

        [NoMapear]
        public string Imagen64 { get; set; }

        [NoMapear]
        public Edad Edad { get; set; }
        
        public DateTime _UltimaActualizacion { get; set; }
    }
}
