namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// The discussion thread of one study within one organization, stored serialized.
/// </summary>
public class StudyThread
{
    /// <summary>
    /// Unique study id
    /// </summary>
    public string StudyOuid { get; set; } = null!;

    /// <summary>
    /// Serialized thread
    /// </summary>
    public byte[] Thread { get; set; } = null!;

    /// <summary>
    /// Organization id
    /// </summary>
    public string OrgId { get; set; } = null!;

    /// <summary>
    /// Version of the thread object
    /// </summary>
    public string DataVersion { get; set; } = null!;

    public virtual Org Org { get; set; } = null!;

    /// <summary>
    /// Required navigation through StudyOuid and OrgId.
    /// </summary>
    public virtual OrgStudyOuid OrgStudyOuid { get; set; } = null!;
}
