/*
 * Notification entry for a user slot, with an int type, an int period and an optional last-sent
 * time. The app and email flags are nullable, so each channel can be true, false or null.
 * UserSlotMessages and UserSlotNotificationForwards hold child rows whose references point back
 * here.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class UserSlotNotification
    {
        public long Uid { get; set; }
        public string UserSlot { get; set; }
        public int NotificationType { get; set; }
        public int NotificationPeriod { get; set; }
        public DateTime? LastNotificationTime { get; set; }
        public bool? AppNotificationsEnabled { get; set; }
        public bool? EmailNotificationsEnabled { get; set; }
        public string NotificationSubType { get; set; }

        public IEnumerable<UserSlotMessage> UserSlotMessages { get; set; }
        public IEnumerable<UserSlotNotificationForward> UserSlotNotificationForwards { get; set; }
        /// <summary>
        /// Named UserSlot1 because the string property above already uses the name UserSlot.
        /// </summary>
        public UserSlot UserSlot1 { get; set; }
    }
}
