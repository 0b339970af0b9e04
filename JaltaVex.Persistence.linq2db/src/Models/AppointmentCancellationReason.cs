/*
 * Describes one cancellation code within an organisation, with its description and an archived
 * flag, and lists the appointments and exams that use it.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentCancellationReason
    {
        public string OrgId { get; set; }
        public string CancellationCode { get; set; }
        public string Description { get; set; }
        public bool IsArchived { get; set; }

        public Org Org { get; set; }
        public IEnumerable<Appointment> Appointments { get; set; }
        public IEnumerable<Exam> Exams { get; set; }
    }
}
