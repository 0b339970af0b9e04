/*
 * A parent record for BookableHoursSchedule rows, tied to an org and a short Type. ResourceDbid is
 * nullable, so a row may have no ResourceDb, and callers keep the id and the reference in step.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class BookableHour
    {
        public long BookableHoursDbid { get; set; }
        public string OrgId { get; set; }
        public short Type { get; set; }
        public long? ResourceDbid { get; set; }

        // Navigation properties
        public IEnumerable<BookableHoursSchedule> BookableHoursSchedules { get; set; }
        public Org Org { get; set; }
        public Resource ResourceDb { get; set; }
    }
}
