/*
 * Records one audit event with a numeric type, time, auditing user, JSON message and affected user
 * and organisation, optionally pointing at a study, patient or appointment snapshot through
 * nullable ids.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class AuditEvent
    {
        public long AuditEventId { get; set; }
        public short EventType { get; set; }
        public DateTime EventTimestamp { get; set; }
        public string AuditedBy { get; set; }
        public string JsonMessage { get; set; }
        public string AffectedUserName { get; set; }
        public string AffectedOrgId { get; set; }
        public long? StudySnapshotDbid { get; set; }
        public long? PatientSnapshotDbid { get; set; }
        /// <summary>
        /// Each snapshot id is nullable and has a navigation below; nothing here requires exactly
        /// one of them to be set.
        /// </summary>
        public long? AppointmentSnapshotDbid { get; set; }

        public AppointmentAuditSnapshot AppointmentSnapshotDb { get; set; }
        public PatientAuditSnapshot PatientSnapshotDb { get; set; }
        public StudyAuditSnapshot StudySnapshotDb { get; set; }
    }
}
