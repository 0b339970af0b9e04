/*
 * Ties a user slot in an org to one modality string, through the id values and the Org and
 * UserSlotDb references.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlotArbitrationModality
    {
        public long Dbid { get; set; }
        public string OrgId { get; set; }
        public string UserSlotDbid { get; set; }
        public string Modality { get; set; }

        public Org Org { get; set; }
        public UserSlot UserSlotDb { get; set; }
    }
}
