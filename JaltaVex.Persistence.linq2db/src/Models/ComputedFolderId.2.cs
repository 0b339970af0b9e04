/*
 * Holds a folder id alongside the site, teleradiology subscription, system virtual folder and
 * organisation ids it goes with.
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
