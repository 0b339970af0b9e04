/*
 * Named view of a worklist saved for a user slot. Its content sits in the JsonData string, which
 * this class never parses. UserWorklistLastSelection rows point back to it.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserWorklistView
    {
        public long UserWorklistViewDbid { get; set; }
        public string UserSlotDbid { get; set; }
        public string ViewName { get; set; }
        public string WorklistId { get; set; }
        public string JsonData { get; set; }

        public IEnumerable<UserWorklistLastSelection> UserWorklistLastSelections { get; set; }
        public UserSlot UserSlotDb { get; set; }
    }
}
