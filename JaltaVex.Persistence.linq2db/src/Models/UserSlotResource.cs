/*
 * Join row between a user slot (string id) and a Resource (long id), with a reference to each.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlotResource
    {
        public long Dbid { get; set; }
        public long ResourceDbid { get; set; }
        public string UserSlotDbid { get; set; }

        public Resource ResourceDb { get; set; }
        public UserSlot UserSlotDb { get; set; }
    }
}
