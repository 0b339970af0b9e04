/*
 * Empty data type for occurrences that carry no data. Clone and Merge return null, so the shared
 * static Merge in RecurringHoursOccurrenceData also yields null for this type.
 */
namespace JaltaVex.Common
{
    public sealed class NoRecurringHoursOccurrenceData : RecurringHoursOccurrenceData<NoRecurringHoursOccurrenceData>
    {
        #region Methods
        public override NoRecurringHoursOccurrenceData Clone()
        {
            return null;
        }
        #endregion

        #region Merging
        public override NoRecurringHoursOccurrenceData Merge(NoRecurringHoursOccurrenceData with)
        {
            return null;
        }
        #endregion

        /* =============================== */
        #region Equality
        public override bool Equals(object obj)
        {
            // Equals and == return true for any operands, including null, and the hash is always
            // 0. As a result, two occurrences holding this type are equal whenever their Start and
            // End match.
            return Equals(obj as NoRecurringHoursOccurrenceData);
        }
        public override bool Equals(NoRecurringHoursOccurrenceData other)
        {
            return true;
        }
        public override int GetHashCode() => 0;
        public static bool operator ==(NoRecurringHoursOccurrenceData lhs, NoRecurringHoursOccurrenceData rhs)
        {
            return true;
        }
        public static bool operator !=(NoRecurringHoursOccurrenceData lhs, NoRecurringHoursOccurrenceData rhs) => !(lhs == rhs);
        #endregion
    }
}
