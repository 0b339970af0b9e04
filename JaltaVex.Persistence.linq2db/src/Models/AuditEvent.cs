/*
 * An audit event record whose three nullable snapshot ids sit beside matching snapshot references
 * that are set separately. Only AuditEventId, EventType and EventTimestamp are non-nullable value
 * types, and the class has no logic.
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
        public long? AppointmentSnapshotDbid { get; set; }

        public AppointmentAuditSnapshot AppointmentSnapshotDb { get; set; }
        public PatientAuditSnapshot PatientSnapshotDb { get; set; }
        public StudyAuditSnapshot StudySnapshotDb { get; set; }
    }
}
