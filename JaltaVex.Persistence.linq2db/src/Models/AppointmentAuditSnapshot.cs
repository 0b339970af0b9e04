/*
 * Identifies an appointment snapshot by its id, appointment id, placer order number and content
 * hash, and lists the audit events that refer to it.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class AppointmentAuditSnapshot
    {
        public long AppointmentSnapshotId { get; set; }
        public long AppointmentDbid { get; set; }
        public string PlacerOrderNumber { get; set; }
        /// <summary>
        /// A byte array, so == compares references; compare two hashes with SequenceEqual.
        /// </summary>
        public byte[] ContentHash { get; set; }

        public IEnumerable<AuditEvent> AuditEvents { get; set; }
    }
}
