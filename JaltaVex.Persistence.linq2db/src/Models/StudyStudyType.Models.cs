/*
 * Data class assigning a study type to a study within an org, with a reference to each of the
 * three related rows and its own Dbid.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class StudyStudyType
{
    public long Dbid { get; set; }

    public long StudyDbid { get; set; }

    public string OrgId { get; set; } = null!;

    public long StudyTypeDbid { get; set; }

    public virtual Org Org { get; set; } = null!;

    public virtual Study StudyDb { get; set; } = null!;

    public virtual StudyType StudyTypeDb { get; set; } = null!;
}
