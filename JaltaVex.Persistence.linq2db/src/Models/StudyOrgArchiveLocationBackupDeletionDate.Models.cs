/*
 * Data class for one deletion-date record that ties an org, a study OUID and an archive location
 * together; it only holds values.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyOrgArchiveLocationBackupDeletionDate
{
    public long Uid { get; set; }

    public string OrgId { get; set; } = null!;

    public string StudyOuid { get; set; } = null!;

    public long OrgArchiveLocationUid { get; set; }

    public DateTime DeletionDateUtc { get; set; }

    public DateTime? UpdateDateUtc { get; set; }

    public virtual Org Org { get; set; } = null!;

    public virtual OrgArchiveLocation OrgArchiveLocationU { get; set; } = null!;
}
