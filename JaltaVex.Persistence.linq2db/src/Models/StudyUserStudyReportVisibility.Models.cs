namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// Report visibility for one study and service type, held as bit flags.
/// </summary>
public class StudyUserStudyReportVisibility
{
    /// <summary>
    /// Study dbid
    /// </summary>
    public long StudyDbid { get; set; }

    /// <summary>
    /// Service type for reported study
    /// </summary>
    public byte ServiceType { get; set; }

    /// <summary>
    /// PK bitwise
    /// </summary>
    public long VisibilityFlags { get; set; }

    /// <summary>
    /// Required navigation through StudyDbid.
    /// </summary>
    public virtual Study Study { get; set; } = null!;
}
