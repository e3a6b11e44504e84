/*
 * Wraps a Guid as a Direccion id; any Guid converts implicitly, and Empty wraps Guid.Empty.
 */
using System;

namespace IxraNix.Neg.Auxiliares.Values
{
    public class IdDireccion : IdValueType
    {
        public IdDireccion(Guid id) : base(id) { }


        public static IdDireccion Empty { get; } = new IdDireccion(Guid.Empty);

        public static implicit operator IdDireccion(Guid id) => new IdDireccion(id);
    }
}
