/*
 * One permission entry keyed by PermissionId. It is scoped by org, site, folder, teleradiology
 * subscription and system virtual folder, with references to each scope and to a UserSlot. It has
 * no logic.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class FolderPermission
    {
        public string PermissionId { get; set; }
        public string OrgId { get; set; }
        public string SiteId { get; set; }
        public string UserName { get; set; }
        /// <summary>
        /// IsPermitted is bool?, so a row can hold true, false or null. A test written as == true
        /// treats null the same as false.
        /// </summary>
        public bool? IsPermitted { get; set; }
        public string FolderId { get; set; }
        public long? TeleradiologySubscriptionDbid { get; set; }
        public string SystemVirtualFolderId { get; set; }

        // Navigation properties
        public Org Org { get; set; }
        public Site Site { get; set; }
        public SystemVirtualFolder SystemVirtualFolder { get; set; }
        public TeleradiologySubscription TeleradiologySubscriptionDb { get; set; }
        public UserSlot UserSlot { get; set; }
    }
}
