/*
 * One schedule entry under a ClosingHour, with the same field set as BookableHoursSchedule. It
 * holds required TimeSpan times, optional date bounds and optional repeat fields, with no logic.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ClosingHoursSchedule
    {
        public long ClosingHoursScheduleDbid { get; set; }
        public long ClosingHoursDbid { get; set; }
        public bool IsException { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
        /// <summary>
        /// Each repeat field is a short? and may be left null. Nothing here checks their ranges, so
        /// a RepeatOnMonth of 13 is stored as given.
        /// </summary>
        public short? RepeatInterval { get; set; }
        public short? RepeatOnMonth { get; set; }
        public short? RepeatOnDayOfMonth { get; set; }
        public short? RepeatOnWeekOfMonth { get; set; }
        public short? RepeatOnDayOfWeek { get; set; }

        // Navigation properties
        public ClosingHour ClosingHoursDb { get; set; }
    }
}
