/*
 * Data class linking one study to a report; IsPrimaryStudyForReport marks the study that the
 * report treats as its main one.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class StudyReportsJoin
{
    public long StudyDbid { get; set; }

    public string? ReportId { get; set; }

    public bool IsPrimaryStudyForReport { get; set; }

    public virtual StudyReport? Reports { get; set; }

    public virtual Study Studies { get; set; } = null!;
}
