/*
 * Wraps a Guid as a tutor id; Guids convert implicitly, Empty wraps Guid.Empty.
 */
using System;

namespace IxraNix.Neg.Auxiliares.Values
{
    public class IdTutor : IdValueType
    {
        public IdTutor(Guid id) : base(id) { }

        public static IdTutor Empty { get; } = new IdTutor(Guid.Empty);
        public static implicit operator IdTutor(Guid id) => new IdTutor(id);
    }
}
