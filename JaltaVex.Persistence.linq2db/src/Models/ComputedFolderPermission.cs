/*
 * Carries the same eight scalar fields as FolderPermission but no navigation properties.
 * IsPermitted is bool?, so it can be true, false or null.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class ComputedFolderPermission
    {
        public string PermissionId { get; set; }
        public string FolderId { get; set; }
        public string SiteId { get; set; }
        public long? TeleradiologySubscriptionDbid { get; set; }
        public string SystemVirtualFolderId { get; set; }
        public string UserName { get; set; }
        public string OrgId { get; set; }
        public bool? IsPermitted { get; set; }
    }
}
