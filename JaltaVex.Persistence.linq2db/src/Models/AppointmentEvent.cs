/*
 * Logs one event against an appointment with its type, time, user and organisation, identifying
 * the appointment by placer order number since it holds no appointment id.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentEvent
    {
        public long EventId { get; set; }
        public string PlacerOrderNumber { get; set; }
        public int EventType { get; set; }
        public DateTime Timestamp { get; set; }
        public string UserName { get; set; }
        public string OrgId { get; set; }

        public Appointment Appointments { get; set; }
        public Org Org { get; set; }
        public User Users { get; set; }
    }
}
