using System;

namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// One recipient's copy of a study notification, with its read state.
/// </summary>
public class StudyUserNotification
{
    /// <summary>
    /// Study notification id. 
    /// </summary>
    public long StudyNotificationId { get; set; }

    /// <summary>
    /// Target user for notification (recipient).
    /// </summary>
    public string TargetUserName { get; set; } = null!;

    /// <summary>
    /// Time when notification was read by user (null if not read)
    /// </summary>
    public DateTime? ReadTimeStamp { get; set; }

    /// <summary>
    /// The notification this recipient row belongs to, through StudyNotificationId.
    /// </summary>
    public virtual StudyNotification StudyUserStudyNotificationId { get; set; } = null!;
}
