/*
 * Data class placing a snapshot in a report by ReportId and SnapShotId, with an optional FigureIdx
 * and tag; every link here is nullable.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class StudyReportSnapShot
{
    public long Uid { get; set; }

    public string? ReportId { get; set; }

    public string? SnapShotId { get; set; }

    public int? FigureIdx { get; set; }

    public string? TagOld { get; set; }

    public string? Tag { get; set; }

    /// <summary>
    /// A string here, unlike the long ids in most other models.
    /// </summary>
    public string? Dbid { get; set; }

    public virtual StudyReport? Report { get; set; }

    public virtual StudySnapShot? SnapShot { get; set; }
}
