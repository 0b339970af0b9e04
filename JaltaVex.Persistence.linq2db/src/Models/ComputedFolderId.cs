/*
 * A flat record with FolderPermission's scoping fields minus PermissionId, UserName and
 * IsPermitted. It has no navigation properties.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class ComputedFolderId
    {
        public string FolderId { get; set; }
        public string SiteId { get; set; }
        public long? TeleradiologySubscriptionDbid { get; set; }
        public string SystemVirtualFolderId { get; set; }
        public string OrgId { get; set; }
    }
}
