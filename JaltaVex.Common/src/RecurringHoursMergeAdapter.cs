/*
 * Merges overlapping or touching occurrences into single spans and returns them in ascending Start
 * order.
 */
using System;
using System.Linq;
namespace JaltaVex.Common
{
    public class RecurringHoursMergeAdapter<OccurrenceData> where OccurrenceData : RecurringHoursOccurrenceData<OccurrenceData>
    {
        public virtual RecurringHoursOccurrence<OccurrenceData>[] MergeOccurrences(
            RecurringHoursOccurrence<OccurrenceData>[] arr)
        {
            // Iterate them, Highly iteresting, we walk backwards...
            arr = arr.OrderByDescending(c => c.Start).ToArray();
            int j = 0;
            for (int i = 0; i < arr.Length; ++i)
            {
                // The <= test means spans that only touch, where one ends exactly when the next
                // starts, are also merged.
                if (j != 0 && arr[j - 1].Start <= arr[i].End)
                {
                    for (; (j != 0) && (arr[j - 1].Start <= arr[i].End); --j)
                    {
                        arr[i].End = new[] { arr[j - 1].End, arr[i].End }.Max();
                        arr[i].Start = new[] { arr[j - 1].Start, arr[i].Start }.Min();
                        arr[i].Data = RecurringHoursOccurrenceData<OccurrenceData>.Merge(arr[j - 1].Data, arr[i].Data);
                    }
                    arr[j] = arr[i];
                }
                else
                {
                    arr[j] = arr[i];
                }
                ++j;
            }
            return arr.Take(j).Reverse().ToArray();
        }
    }
}
