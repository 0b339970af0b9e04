using System;

namespace JaltaVex.Common.Utilities
{
    public static class DateTimeHelper
    {
        /// <summary>
        /// Calendar rows (weeks starting on Sunday) the month touches, 4 to 6.
        /// </summary>
        public static int WeeksInMonth(int year, int month)
        {
            var lead = (int)new DateTime(year, month, 1).DayOfWeek;
            return (lead + DateTime.DaysInMonth(year, month) + 6) / 7;
        }

        /// <summary>
        /// The nth given weekday of the month, e.g. n = 2 and Tuesday gives the second Tuesday; a
        /// large n runs into the next month.
        /// </summary>
        public static DateTime GetNthWeekofMonth(int year, int month, int n, DayOfWeek dayOfWeek)
        {
            var first = new DateTime(year, month, 1);
            var toWeekday = ((int)dayOfWeek - (int)first.DayOfWeek + 7) % 7;
            return first.AddDays(toWeekday + (n - 1) * 7);
        }
    }
}
