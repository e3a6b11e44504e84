/*
 * Wraps a Guid as a tutor-address id; any Guid converts implicitly, and Empty wraps Guid.Empty.
 */
using System;

namespace IxraNix.Neg.Auxiliares.Values
{
    public class IdDireccionTutor : IdValueType
    {
        public IdDireccionTutor(Guid id) : base(id) { }

        public static IdDireccionTutor Empty { get; } = new IdDireccionTutor(Guid.Empty);
        public static implicit operator IdDireccionTutor(Guid id) => new IdDireccionTutor(id);

    }
}
