/*
 * Base type for data attached to occurrences, in which each data type names itself as ThisType.
 * Subclasses supply Clone, Merge, Equals and GetHashCode. The static Merge and the == operator add
 * null handling on top of these.
 */
using System;
using System.Runtime.Serialization;
namespace JaltaVex.Common
{
    [DataContract]
    public abstract class RecurringHoursOccurrenceData<ThisType> : IEquatable<ThisType>
        where ThisType : RecurringHoursOccurrenceData<ThisType>
    {
        public abstract ThisType Clone();
        public abstract ThisType Merge(ThisType with);
        /// <summary>
        /// Both null gives null, one null gives a clone of the other, and both present gives
        /// a.Merge(b). The result is always new or null, never one of the inputs.
        /// </summary>
        public static ThisType Merge(ThisType a, ThisType b)
        {
            if (a == null)
            {
                return b == null ? null : b.Clone();    // Null
            }
            return b == null ? a.Clone() : a.Merge(b);
        }
        public abstract bool Equals(ThisType other);
        public override bool Equals(object obj)
        {
            return Equals(obj as ThisType);
        }
        public static bool operator ==(RecurringHoursOccurrenceData<ThisType> lhs, RecurringHoursOccurrenceData<ThisType> rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                {
                    return true;
                }
                return false; // Only the left side is null.
            }
            // Equals handles case of null on right side.
            return lhs.Equals(rhs);
        }
        public static bool operator !=(RecurringHoursOccurrenceData<ThisType> lhs, RecurringHoursOccurrenceData<ThisType> rhs) => !(lhs == rhs);
        public abstract override int GetHashCode();
    }
}
