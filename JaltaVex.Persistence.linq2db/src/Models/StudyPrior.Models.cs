/*
 * Data class for a prior-study record that ties an org, a study OUID and a gateway PACS target,
 * with a last-attempt time and a Done flag.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyPrior
{
    public long Dbid { get; set; }

    public string StudyOuid { get; set; } = null!;

    /// <summary>
    /// Nullable, unlike the required StudyOuid, so readers must handle a missing value; StudyDb is
    /// nullable to match.
    /// </summary>
    public long? StudyDbid { get; set; }

    public string OrgId { get; set; } = null!;

    public string GatewayPacsTargetDbid { get; set; } = null!;

    public DateTime DateTimeCreated { get; set; }

    public DateTime? LastAttempt { get; set; }

    public string? Pacsid { get; set; }

    public string? AccessionNumber { get; set; }

    public bool Done { get; set; }

    public virtual GatewayPacsTarget GatewayPacsTargetDb { get; set; } = null!;

    public virtual Study? StudyDb { get; set; }
}
