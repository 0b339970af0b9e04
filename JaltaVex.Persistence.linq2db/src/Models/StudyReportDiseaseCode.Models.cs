/*
 * Data class joining a report, by ReportId, to a disease code; both keys and both references are
 * nullable, so either side may be absent.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class StudyReportDiseaseCode
{
    public string? ReportId { get; set; }

    public long? DiseaseCodeDbid { get; set; }

    public long StudyReportDiseaseCodeDbid { get; set; }

    public virtual DiseaseCode? DiseaseCodeDb { get; set; }

    public virtual StudyReport? Report { get; set; }
}
