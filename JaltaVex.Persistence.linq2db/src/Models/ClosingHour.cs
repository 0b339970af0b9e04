/*
 * A parent record for ClosingHoursSchedule rows, tied to an org, with a short Reason code, free
 * Text and a Blocking flag. It has no logic.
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
        /// <summary>
        /// A null ResourceDbid leaves ResourceDb with nothing to match. The id and the reference
        /// are separate properties that callers keep in step.
        /// </summary>
        public long? ResourceDbid { get; set; }
        public bool Blocking { get; set; }

        // Navigation properties
        public IEnumerable<ClosingHoursSchedule> ClosingHoursSchedules { get; set; }
        public Org Org { get; set; }
        public Resource ResourceDb { get; set; }
    }
}
