/*
 * Declares a set of bookable hours of a numeric type for an organisation, optionally tied to one
 * resource, with schedules that hold the time windows.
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

        public IEnumerable<BookableHoursSchedule> BookableHoursSchedules { get; set; }
        public Org Org { get; set; }
        public Resource ResourceDb { get; set; }
    }
}
