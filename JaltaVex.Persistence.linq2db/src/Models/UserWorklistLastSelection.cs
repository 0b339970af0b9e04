/*
 * Remembers which UserWorklistView a user slot last chose for a given worklist id.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserWorklistLastSelection
    {
        public string UserSlotDbid { get; set; }
        public string WorklistId { get; set; }
        public long UserWorklistViewDbid { get; set; }

        public UserSlot UserSlot { get; set; }
        public UserWorklistView UserWorklistViewDb { get; set; }
    }
}
