/*
 * Captures a study's accession number and StudyOuid with a byte-array content hash, and lists the
 * audit events that refer to this snapshot.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyAuditSnapshot
{
    public long StudySnapshotId { get; set; }

    public long StudyDbid { get; set; }

    public string AccessionNumber { get; set; }

    public string StudyOuid { get; set; }

    public byte[] ContentHash { get; set; }

    public IEnumerable<AuditEvent> AuditEvents { get; set; }
}
