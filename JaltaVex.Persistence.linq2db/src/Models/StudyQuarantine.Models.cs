/*
 * Data class linking a quarantine entry to one study, with a one-byte Type and optional raw
 * Settings bytes.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class StudyQuarantine
{
    public long Dbid { get; set; }

    public long StudyDbid { get; set; }

    public byte Type { get; set; }

    public byte[]? Settings { get; set; }

    public virtual Study StudyDb { get; set; } = null!;
}
