/*
 * Pairs one tutor Guid with an array of student Guids; the array is null until set.
 */
using System;

namespace IxraNix.Neg.Alumnos
{
    public class AlumnosTutor
    {
        public Guid IdTutor { get; set; }
        public Guid[] IdsAlumnos { get; set; }
    }
}
