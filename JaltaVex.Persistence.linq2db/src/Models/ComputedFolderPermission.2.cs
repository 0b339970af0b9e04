/*
 * Holds a permission id for a user on a folder identified by folder, site, subscription and
 * virtual folder ids, with a nullable permitted flag.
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
        /// <summary>
        /// Null is a third state, so IsPermitted == true and IsPermitted != false give different
        /// results when it is null.
        /// </summary>
        public bool? IsPermitted { get; set; }
    }
}
