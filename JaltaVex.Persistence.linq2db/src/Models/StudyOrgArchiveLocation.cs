/*
 * Records where a study's archive copy sits in an org archive location: size, sync flag, storage
 * tier with its processing flag and update time, and rehydration start, end and actor.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyOrgArchiveLocation
{
    public long Uid { get; set; }

    public long StudyDbid { get; set; }

    public long OrgArchiveLocationUid { get; set; }

    public DateTime? CreationDate { get; set; }

    public DateTime? UpdateDate { get; set; }

    public long Size { get; set; }

    public bool IsSync { get; set; }

    /// <summary>
    /// Nullable byte with no named values, so null differs from tier 0; StorageTierProcessing is a
    /// separate non-nullable flag that is not updated along with it.
    /// </summary>
    public byte? StorageTier { get; set; }

    public bool StorageTierProcessing { get; set; }

    public DateTime? TierUpdateDateUtc { get; set; }

    public DateTime? RehydrationStarted { get; set; }

    public DateTime? RehydrationEnded { get; set; }

    public string RehydratedBy { get; set; }
    public StudyOrgArchiveBlobEventDetail StudyOrgArchiveBlobEventDetails { get; set; }

    public StudyOrgArchiveLocationRehydration StudyOrgArchiveLocationRehydration { get; set; }

    public OrgArchiveLocation OrgArchiveLocationU { get; set; }

    public Study StudyDb { get; set; }
}
