/*
 * Holds a permission id for a user name in an organisation, with a nullable permitted flag.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class ComputedUserSlotPermission
    {
        public string PermissionId { get; set; }
        public string UserName { get; set; }
        public string OrgId { get; set; }
        public bool? IsPermitted { get; set; }
    }
}
