/*
 * Wraps a Guid as an Alumno id; any Guid converts implicitly, and Empty wraps Guid.Empty.
 */
using System;

namespace IxraNix.Neg.Auxiliares.Values
{
    public class IdAlumno : IdValueType
    {
        public IdAlumno(Guid id) : base(id) { }

        public static IdAlumno Empty { get; } = new IdAlumno(Guid.Empty);

        public static implicit operator IdAlumno(Guid id) => new IdAlumno(id);
       
    }
}
