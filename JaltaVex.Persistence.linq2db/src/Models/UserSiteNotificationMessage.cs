/*
 * Notification message queued for a user, optionally tied to a SiteNotification through
 * NotificationUid. Almost every field is nullable, including IsProcessed, so null is a third state
 * beside true and false.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSiteNotificationMessage
    {
        public long Uid { get; set; }
        public string UserName { get; set; }
        public int? MessageType { get; set; }
        public DateTime? DateTime { get; set; }
        public bool? IsProcessed { get; set; }
        public string NotifyArgsExt { get; set; }
        public long? NotificationUid { get; set; }
        public byte[] CompressedStateXml { get; set; }

        public SiteNotification NotificationU { get; set; }
        public User Users { get; set; }
    }
}
