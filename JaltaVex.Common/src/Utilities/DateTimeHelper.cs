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
        /// The given weekday in the nth calendar row (weeks starting on Sunday) of the month, e.g.
        /// n = 2 and Tuesday in March 2024 gives 5 March; a row's date can lie in the neighbouring month.
        /// </summary>
        public static DateTime GetNthWeekofMonth(int year, int month, int n, DayOfWeek dayOfWeek)
        {
            var first = new DateTime(year, month, 1);
            return first.AddDays((n - 1) * 7 + (int)dayOfWeek - (int)first.DayOfWeek);
        }
    }
}
