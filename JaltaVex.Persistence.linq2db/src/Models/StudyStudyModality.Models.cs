/*
 * Data class joining one study to one study modality through two required long keys, with its own
 * StudyStudyModalityDbid.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class StudyStudyModality
{
    public long StudyStudyModalityDbid { get; set; }

    public long StudyDbid { get; set; }

    public long StudyModalityDbid { get; set; }

    public virtual Study StudyDb { get; set; } = null!;

    public virtual StudyModality StudyModalityDb { get; set; } = null!;
}
