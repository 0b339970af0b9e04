/*
 * Links a user slot to a global entity by a short type and a string code. Relationship and
 * IsException are stored values whose meaning is not fixed here.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlotGlobalEntity
    {
        public string UserSlotDbid { get; set; }
        public short GlobalEntityType { get; set; }
        public string GlobalEntityCode { get; set; }
        public short Relationship { get; set; }
        public bool IsException { get; set; }

        public UserSlot UserSlot { get; set; }
    }
}
