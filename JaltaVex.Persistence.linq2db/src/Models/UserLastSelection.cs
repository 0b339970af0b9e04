/*
 * Holds one user's last selection as plain auto-properties. Id values such as UserSlotDbid sit
 * beside reference properties such as UserSlotDb, and nothing here keeps each pair in step.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserLastSelection
    {
        public long UserSelectionDbid { get; set; }
        public string UserName { get; set; }
        public string UserSlotDbid { get; set; }
        public string SiteId { get; set; }
        public string OrgWorklistDbid { get; set; }
        /// <summary>
        /// Nullable, so null is a separate state from 0.
        /// </summary>
        public long? TeleradiologySubscriptionDbid { get; set; }
        /// <summary>
        /// A byte, so it ranges from 0 to 255 and a new instance starts at 0.
        /// </summary>
        public byte LastSelectedSystemVirtualFolder { get; set; }
        public OrgWorklist OrgWorklistDb { get; set; }
        public Site Site { get; set; }
        public TeleradiologySubscription TeleradiologySubscriptionDb { get; set; }
        public UserSlot UserSlotDb { get; set; }
        public User Users { get; set; }
    }
}
