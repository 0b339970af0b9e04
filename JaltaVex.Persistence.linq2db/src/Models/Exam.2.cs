/*
 * Records one exam within an appointment: its procedure, optional resource, timing, study ids,
 * cancellation, accession number and radiation dose details, with links to reminders, specialities
 * and teleradiology allocations.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class Exam
    {
        public long ExamDbid { get; set; }
        public string OrgId { get; set; }
        public long AppointmentDbid { get; set; }
        public long ProcedureDbid { get; set; }
        public long? ResourceDbid { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// StartTime, EndTime and Duration are stored separately and all nullable; nothing here
        /// computes one from the others, and Duration as a short holds at most 32767.
        /// </summary>
        public short? Duration { get; set; }
        public string MwlStudyOuid { get; set; }
        public string StudyOuid { get; set; }
        public string CancellationCode { get; set; }
        public DateTime? CancelledTime { get; set; }
        public string AccessionNumber { get; set; }
        /// <summary>
        /// Holds only the number; its unit is in RadiationDoseUnit, so the two must be read
        /// together.
        /// </summary>
        public double? RadiationDose { get; set; }
        public string RadiationDoseUnit { get; set; }
        public short? RadiationDoseImages { get; set; }
        public short? RadiationDoseRejections { get; set; }

        public IEnumerable<ExamReminder> ExamReminders { get; set; }
        public IEnumerable<ExamSpeciality> ExamSpecialities { get; set; }
        public AppointmentCancellationReason AppointmentCancellationReasons { get; set; }
        public Appointment AppointmentDb { get; set; }
        public Org Org { get; set; }
        public OrgStudyOuid OrgStudyOuid { get; set; }
        public Procedure ProcedureDb { get; set; }
        public Resource ResourceDb { get; set; }
        public Study Study { get; set; }
        public IEnumerable<TeleradiologyAllocation> TeleradiologyAllocations { get; set; }
    }
}
