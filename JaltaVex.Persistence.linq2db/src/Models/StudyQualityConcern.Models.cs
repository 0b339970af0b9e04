/*
 * Data class for a quality concern raised on one study, recording its type, reporting org,
 * optional comment, and who created and last updated it.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyQualityConcern
{
    public long QualityConcernDbid { get; set; }

    public long QualityConcernTypeDbid { get; set; }

    public long StudyDbid { get; set; }

    public string CreatedBy { get; set; } = null!;

    public DateTime DateCreated { get; set; }

    public string ReportingOrgId { get; set; } = null!;

    public string? Comment { get; set; }

    public DateTime DateLastUpdated { get; set; }

    public string UpdatedBy { get; set; } = null!;

    public virtual Org ReportingOrg { get; set; } = null!;

    public virtual Study StudyDb { get; set; } = null!;

    public virtual OrgQualityConcernType QualityConcernTypeDb { get; set; } = null!;

    /// <summary>
    /// User and UserUpdated are two separate User references on the same row, kept beside the
    /// CreatedBy and UpdatedBy name strings.
    /// </summary>
    public virtual User User { get; set; } = null!;

    public virtual User UserUpdated { get; set; } = null!;
}
