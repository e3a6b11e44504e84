/*
 * Base for typed Guid ids: equality, hashing and ToString all follow the wrapped Guid, so two
 * separate instances holding the same Guid compare equal and hash alike. The object overload of
 * Equals forwards to the typed one, and == handles null before delegating.
 */
using System;

namespace IxraNix.Neg.Auxiliares.Values
{
    public abstract class IdValueType : ValueType<Guid>
    {

        public IdValueType(Guid id) : base(id) { }



        public override string ToString()
        {
            return this.Value.ToString();
        }

        /// <summary>
        /// Accepts any IdValueType, not only the same subclass, so an IdAlumno and an IdTutor
        /// holding the same Guid are equal.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (!(obj is IdValueType))
                return false;

            return Equals((IdValueType)obj);
        }

        public bool Equals(IdValueType other)
        {
            if (ReferenceEquals(other, null))
                return false;

            return this.Value == other.Value;
        }

        /// <summary>
        /// Uses only Value, matching Equals, so equal ids share a hash.
        /// </summary>
        public override int GetHashCode()
        {
            return this.Value.GetHashCode();
        }

        /// <summary>
        /// Two nulls are equal and one null is not; otherwise Value decides, so new IdTutor(g) ==
        /// new IdTutor(g) is true.
        /// </summary>
        public static bool operator ==(IdValueType one, IdValueType other)
        {
            if (ReferenceEquals(one, null))
                return ReferenceEquals(other, null);

            return one.Equals(other);
        }

        public static bool operator !=(IdValueType one, IdValueType other)
        {
            return !(one == other);
        }
    }
}
