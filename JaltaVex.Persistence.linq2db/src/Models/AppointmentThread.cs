/*
 * Holds an appointment's message thread as a byte array, identified by placer order number and
 * organisation, with a data version string and the thread's users.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentThread
    {
        public string PlacerOrderNumber { get; set; }
        public byte[] Thread { get; set; }
        public string OrgId { get; set; }
        public string DataVersion { get; set; }

        public IEnumerable<AppointmentThreadUser> AppointmentThreadUsers { get; set; }
        public Appointment Appointments { get; set; }
    }
}
