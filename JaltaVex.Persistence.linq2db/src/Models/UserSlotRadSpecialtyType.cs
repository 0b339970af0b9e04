/*
 * Join row between a user slot (string id) and a RadSpecialtyType (long id), with a reference to
 * each.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlotRadSpecialtyType
    {
        public long Dbid { get; set; }
        public long RadSpecialtyDbid { get; set; }
        public string UserSlotDbid { get; set; }

        public RadSpecialtyType RadSpecialtyDb { get; set; }
        public UserSlot UserSlotDb { get; set; }
    }
}
