/*
 * Join record tying one StudyNote to one OrgTag within an org, by ids and by object references.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class StudyNotesTag
{
    public long Dbid { get; set; }

    public long OrgTagDbid { get; set; }

    public string OrgId { get; set; }

    public long StudyNoteDbid { get; set; }

    public Org Org { get; set; }

    public OrgTag OrgTagDb { get; set; }

    public StudyNote StudyNoteDb { get; set; }
}
