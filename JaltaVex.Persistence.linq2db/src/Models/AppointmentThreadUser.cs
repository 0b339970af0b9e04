/*
 * Tracks one user's subscription and membership flags on an appointment thread, with the first
 * time viewed and the last time opened.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentThreadUser
    {
        public string OrgId { get; set; }
        public string PlacerOrderNumber { get; set; }
        public string UserName { get; set; }
        public bool IsSubscribed { get; set; }
        public bool Member { get; set; }
        /// <summary>
        /// Both times are nullable and stay null until a time is stored.
        /// </summary>
        public DateTime? FirstTimeViewed { get; set; }
        public DateTime? LastTimeOpened { get; set; }

        public AppointmentThread AppointmentThreads { get; set; }
        public User Users { get; set; }
    }
}
