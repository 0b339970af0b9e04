/*
 * Stores, per appointment and byte-sized service type, a 64-bit VisibilityFlags value.
 */
namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentUserStudyReportVisibility
    {
        public long AppointmentDbid { get; set; }
        public byte ServiceType { get; set; }
        public long VisibilityFlags { get; set; }

        public Appointment Appointments { get; set; }
    }
}
