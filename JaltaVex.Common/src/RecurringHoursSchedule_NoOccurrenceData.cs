/*
 * Schedule base for occurrences without data; GetOccurrencesBetween(from, to) calls the base
 * three-argument overload with null as the third argument.
 */
using System;
using System.Runtime.Serialization;

namespace JaltaVex.Common
{
    [DataContract]
    public abstract class RecurringHoursSchedule_NoOccurrenceData : RecurringHoursSchedule<NoRecurringHoursOccurrenceData>
    {
        /// <summary>
        /// This is declared with new, so a call made through a RecurringHoursSchedule reference
        /// does not reach this overload.
        /// </summary>
        public new RecurringHoursOccurrence<NoRecurringHoursOccurrenceData>[] GetOccurrencesBetween(DateTime from, DateTime to)
        {
            return GetOccurrencesBetween(from, to, null);
        }
    }
}
