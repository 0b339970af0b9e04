/*
 * Ties a target user name to an appointment notification, with a read time that stays null until
 * set.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentUserNotification
    {
        public long AppointmentNotificationId { get; set; }
        public string TargetUserName { get; set; }
        public DateTime? ReadTimestamp { get; set; }

        public AppointmentNotification AppointmentNotifications { get; set; }
    }
}
