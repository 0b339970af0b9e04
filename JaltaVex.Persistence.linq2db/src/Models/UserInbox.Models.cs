namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// One inbox entry of a user.
/// </summary>
public class UserInbox
{
    public long Uid { get; set; }

    public string UserName { get; set; } = null!;

    /// <summary>
    /// This is to link between study_messages and inbox when when input coming from workstation. We will have few tables for storing inbox messages, so this id will matter while searching inbox context vise for message.
    /// </summary>
    public long? StudyMessageUid { get; set; }

    /// <summary>
    /// Declared non-null, yet StudyMessageUid is nullable, so this may still be absent for entries
    /// not tied to a study message.
    /// </summary>
    public virtual StudyMessage StudyMessageU { get; set; } = null!;

    public virtual User Users { get; set; } = null!;
}
