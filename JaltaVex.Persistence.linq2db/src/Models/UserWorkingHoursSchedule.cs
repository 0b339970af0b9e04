/*
 * One schedule line under a UserWorkingHour. StartTime and EndTime are required TimeSpans. The
 * date range and each Repeat field are nullable, and this class does not define what their short
 * values mean.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserWorkingHoursSchedule
    {
        public long UserWorkingHoursScheduleDbid { get; set; }
        public long UserWorkingHoursDbid { get; set; }
        public bool IsException { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        /// <summary>
        /// TimeSpan is a value type, so an unset StartTime or EndTime reads as zero.
        /// </summary>
        public TimeSpan StartTime { get; set; }
        public TimeSpan EndTime { get; set; }
        public short? RepeatInterval { get; set; }
        public short? RepeatOnMonth { get; set; }
        public short? RepeatOnDayOfMonth { get; set; }
        public short? RepeatOnWeekOfMonth { get; set; }
        public short? RepeatOnDayOfWeek { get; set; }

        public UserWorkingHour UserWorkingHoursDb { get; set; }
    }
}
