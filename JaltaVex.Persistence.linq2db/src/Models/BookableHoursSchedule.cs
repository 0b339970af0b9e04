/*
 * One schedule entry under a BookableHour. It holds required TimeSpan start and end times,
 * optional date bounds and five optional short repeat fields, with no logic.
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
        /// Nothing here keeps EndTime after StartTime or within one day, and a TimeSpan can be
        /// negative or longer than 24 hours.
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
