/*
 * Forwards one UserSlotNotification, by its long NotificationId, to the user slot given by the
 * UserSlot string.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlotNotificationForward
    {
        public long Uid { get; set; }
        public long NotificationId { get; set; }
        public string UserSlot { get; set; }

        public UserSlot UserSlot1 { get; set; }
        public UserSlotNotification Notification { get; set; }
    }
}
