/*
 * One time span with a Start, an End and optional typed Data. Duration is computed from End minus
 * Start and is not serialized; only Start, End and Data are data members. Cloning copies the times
 * and calls the data's own Clone. Equality compares Start, End and Data, and requires both objects
 * to be of the same runtime type.
 */
using System;
using System.Runtime.Serialization;
namespace JaltaVex.Common
{
    [DataContract]
    public class RecurringHoursOccurrence<OccurrenceData> : IEquatable<RecurringHoursOccurrence<OccurrenceData>>
        where OccurrenceData : RecurringHoursOccurrenceData<OccurrenceData>
    {
        public RecurringHoursOccurrence()
        {
        }
        public RecurringHoursOccurrence(DateTime start, DateTime end, OccurrenceData data = null)
        {
            Start = start;
            End = end;
            Data = data;
        }
        public RecurringHoursOccurrence(DateTime start, TimeSpan duration, OccurrenceData data = null)
        {
            Start = start;
            // Start must be set before Duration, because the Duration setter computes End from the
            // current Start.
            Duration = duration;
            Data = data;
        }
        public RecurringHoursOccurrence(Tuple<DateTime, DateTime> datePair, OccurrenceData data = null)
            : this(datePair.Item1, datePair.Item2, data)
        { }
        [DataMember]
        public DateTime Start { get; set; }
        [DataMember]
        public DateTime End { get; set; }
        public TimeSpan Duration
        {
            get
            {
                return End - Start;
            }
            set
            {
                // Setting Duration moves End and leaves Start unchanged; changing Start afterwards
                // does not move End.
                End = Start + value;
            }
        }
        [DataMember]
        public OccurrenceData Data { get; set; }
        public override string ToString()
        {
            if (Data != null)
            {
                return String.Format("RecurringHoursOccurrence {{ Start = {0}; End = {1}; Data = {2} }}", Start, End, Data);
            }
            else
            {
                return String.Format("RecurringHoursOccurrence {{ Start = {0}; End = {1} }}", Start, End);
            }
        }
        /* =============================== */
        #region Methods
        public Tuple<DateTime, DateTime> ToDatePair()
        {
            return Tuple.Create(Start, End);
        }
        public RecurringHoursOccurrence<OccurrenceData> Clone()
        {
            return CloneHaving(Start, End);
        }
        /// <summary>
        /// A null argument keeps the current value, so CloneHaving(null, x) changes only End. Data
        /// is copied with its own Clone, which may return null for some data types.
        /// </summary>
        public RecurringHoursOccurrence<OccurrenceData> CloneHaving(DateTime? start, DateTime? end)
        {
            var co = new RecurringHoursOccurrence<OccurrenceData>()
            {
                Start = start ?? Start,
                End = end ?? End,
                Data = Data?.Clone()
            };
            return co;
        }
        #endregion
        /* =============================== */
        #region Equality
        public override bool Equals(object obj)
        {
            return Equals(obj as RecurringHoursOccurrence<OccurrenceData>);
        }
        public bool Equals(RecurringHoursOccurrence<OccurrenceData> other)
        {
            if (other is null) return false;
            if (ReferenceEquals(this, other)) return true;
            // Requiring the exact same runtime type makes a derived occurrence unequal to a base
            // one with the same values.
            if (GetType() != other.GetType()) return false;
            // Data is compared with the data base class's ==, which treats two nulls as equal and
            // otherwise calls the data type's Equals.
            return
                this.Start == other.Start &&
                this.End == other.End &&
                this.Data == other.Data;
        }
        public override int GetHashCode() => (Start, End, Data).GetHashCode();
        public static bool operator ==(RecurringHoursOccurrence<OccurrenceData> lhs, RecurringHoursOccurrence<OccurrenceData> rhs)
        {
            if (lhs is null)
            {
                if (rhs is null)
                {
                    return true;
                }
                return false;
            }
            return lhs.Equals(rhs);
        }
        public static bool operator !=(RecurringHoursOccurrence<OccurrenceData> lhs, RecurringHoursOccurrence<OccurrenceData> rhs) => !(lhs == rhs);
        #endregion
    }
}
