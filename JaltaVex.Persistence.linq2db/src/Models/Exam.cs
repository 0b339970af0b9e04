/*
 * One exam that ties together an org, a required appointment and procedure, and an optional
 * resource. It also holds times, study ids, cancellation data, an accession number and radiation
 * figures, plus many navigation references. It has no logic.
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
        /// Duration is a short? held apart from StartTime and EndTime, so nothing keeps it equal to
        /// their difference. As a short, it cannot exceed 32767.
        /// </summary>
        public short? Duration { get; set; }
        /// <summary>
        /// MwlStudyOuid and StudyOuid are separate strings, so an exam can hold one, both or
        /// neither.
        /// </summary>
        public string MwlStudyOuid { get; set; }
        public string StudyOuid { get; set; }
        public string CancellationCode { get; set; }
        public DateTime? CancelledTime { get; set; }
        public string AccessionNumber { get; set; }
        /// <summary>
        /// RadiationDose is a double, with its unit held as text in RadiationDoseUnit. Doses can
        /// only be summed or compared after their units match.
        /// </summary>
        public double? RadiationDose { get; set; }
        public string RadiationDoseUnit { get; set; }
        public short? RadiationDoseImages { get; set; }
        public short? RadiationDoseRejections { get; set; }

        // Navigation properties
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
