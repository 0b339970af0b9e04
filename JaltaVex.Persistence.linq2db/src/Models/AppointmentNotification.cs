/*
 * Stores a notification raised for an appointment with its message type, time, user name and a
 * Params string, plus per-target-user rows that hold read times.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentNotification
    {
        public long AppointmentNotificationDbid { get; set; }
        public string OrgId { get; set; }
        public long AppointmentDbid { get; set; }
        public string UserName { get; set; }
        public int MessageType { get; set; }
        public DateTime Timestamp { get; set; }
        /// <summary>
        /// A single string; any structure inside it is left to the code that builds and reads it.
        /// </summary>
        public string Params { get; set; }

        public Appointment AppointmentDb { get; set; }
        public Org Org { get; set; }
        public User Users { get; set; }
        public IEnumerable<AppointmentUserNotification> AppointmentUserNotifications { get; set; }
    }
}
