/*
 * Describes one time window of a bookable-hours set: an exception flag, an optional date range,
 * start and end times as TimeSpan, and nullable repeat settings.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class BookableHoursSchedule
    {
        public long BookableHoursScheduleDbid { get; set; }
        public long BookableHoursDbid { get; set; }
        public bool IsException { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// TimeSpan fields are non-nullable, so an unset window reads as TimeSpan.Zero for both
        /// start and end.
        /// </summary>
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
        public short? RepeatInterval { get; set; }
        public short? RepeatOnMonth { get; set; }
        public short? RepeatOnDayOfMonth { get; set; }
        public short? RepeatOnWeekOfMonth { get; set; }
        public short? RepeatOnDayOfWeek { get; set; }

        public BookableHour BookableHoursDb { get; set; }
    }
}
