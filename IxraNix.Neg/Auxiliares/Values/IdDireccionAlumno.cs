/*
 * Wraps a Guid as an Alumno-address link id; any Guid converts implicitly, and Empty wraps
 * Guid.Empty.
 */
using System;

namespace IxraNix.Neg.Auxiliares.Values
{
    public class IdDireccionAlumno : IdValueType
    {
        public IdDireccionAlumno(Guid idDireccionAlumno) : base(idDireccionAlumno) { }

        public static IdDireccionAlumno Empty { get; } = new IdDireccionAlumno(Guid.Empty);

        public static implicit operator IdDireccionAlumno(Guid id) => new IdDireccionAlumno(id);

    }
}
