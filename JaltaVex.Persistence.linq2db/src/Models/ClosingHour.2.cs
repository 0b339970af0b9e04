/*
 * Declares closing hours for an organisation, optionally for one resource, with a numeric reason,
 * text, a blocking flag and the schedules that hold their time windows.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ClosingHour
    {
        public long ClosingHoursDbid { get; set; }
        public string OrgId { get; set; }
        public short Reason { get; set; }
        public string Text { get; set; }
        public long? ResourceDbid { get; set; }
        public bool Blocking { get; set; }

        public IEnumerable<ClosingHoursSchedule> ClosingHoursSchedules { get; set; }
        public Org Org { get; set; }
        public Resource ResourceDb { get; set; }
    }
}
