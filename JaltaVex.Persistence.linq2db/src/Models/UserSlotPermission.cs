/*
 * Permission flag for a user in an org. It holds UserName and OrgId, not a UserSlotDbid, beside
 * its UserSlot reference, and IsPermitted may be null.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlotPermission
    {
        public string PermissionId { get; set; }
        public string OrgId { get; set; }
        public string UserName { get; set; }
        public bool? IsPermitted { get; set; }

        public Org Org { get; set; }
        public UserSlot UserSlot { get; set; }
    }
}
