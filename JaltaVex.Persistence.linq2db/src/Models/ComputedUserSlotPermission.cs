/*
 * A per-user permission row whose IsPermitted is bool?, so null stays distinct from false.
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
