/*
 * Working-hours entry for a user slot in an org, with a time zone id and two availability flags.
 * Its contracts and schedules are child sequences whose UserWorkingHours and UserWorkingHoursDb
 * references point back here.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserWorkingHour
    {
        public long UserWorkingHoursDbid { get; set; }
        public string OrgId { get; set; }
        public string UserSlotDbid { get; set; }
        public string TimeZoneId { get; set; }
        public bool IsAvailableForReporting { get; set; }
        public bool IsAvailableForPeerReview { get; set; }
        /// <summary>
        /// Nullable type paired with a string code. Either one can be null without the other,
        /// because nothing here sets them together.
        /// </summary>
        public short? LocationGlobalEntityType { get; set; }
        public string LocationGlobalEntityCode { get; set; }

        public IEnumerable<UserWorkingHoursContract> UserWorkingHoursContracts { get; set; }
        public IEnumerable<UserWorkingHoursSchedule> UserWorkingHoursSchedules { get; set; }
        public Org Org { get; set; }
        public UserSlot UserSlotDb { get; set; }
    }
}
