/*
 * Holds one read-only Value, set once by the constructor.
 */
using System;

namespace IxraNix.Neg.Auxiliares.Values
{
    public abstract class ValueType<T>
    {
        public T Value { get; }

        public ValueType(T value)
        {
            Value = value;
        }
    }
}
