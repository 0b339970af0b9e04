namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// Second opinion state of one study, keyed by the study.
/// </summary>
public class StudySecondOpinionStatus
{
    /// <summary>
    /// PK, FK to studies table.
    /// </summary>
    public long StudyDbid { get; set; }

    /// <summary>
    /// Byte code for the service type, the same kind of value StudyReport keeps.
    /// </summary>
    public byte ServiceType { get; set; }

    public bool IsReported { get; set; }

    /// <summary>
    /// Numeric status code for the second opinion; IsReported records separately whether a report
    /// was produced.
    /// </summary>
    public short StStatus { get; set; }

    public virtual Study Study { get; set; } = null!;
}
