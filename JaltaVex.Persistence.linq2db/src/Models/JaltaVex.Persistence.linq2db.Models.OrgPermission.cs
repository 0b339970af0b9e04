/*
 * Records whether one permission is granted to one organisation, with a nullable grant flag and a
 * non-nullable lock flag.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgPermission
    {
        public string PermissionId { get; set; }
        public string OrgId { get; set; }
        public bool? IsPermitted { get; set; }
        public bool IsLocked { get; set; }

        public Org Org { get; set; }
    }
}
