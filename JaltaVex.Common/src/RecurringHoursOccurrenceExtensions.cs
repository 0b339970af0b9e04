/*
 * Turns a sequence of occurrences into lazy (Start, End) tuples, dropping their Data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
namespace JaltaVex.Common
{
    public static class RecurringHoursOccurrenceExtensions
    {
        public static IEnumerable<Tuple<DateTime, DateTime>> ToDatePairs<D>(
            this IEnumerable<RecurringHoursOccurrence<D>> occurrences)
            where D : RecurringHoursOccurrenceData<D>
        {
            return occurrences.Select(o => o.ToDatePair());
        }
    }
}
