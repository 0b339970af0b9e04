/*
 * Message attached to a study, with text, recipient email, Pin, expiry in days, read flag, type
 * and group names, plus the user inbox and outbox entries that refer to it.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyMessage
{
    public long Uid { get; set; }

    public string MessageId { get; set; }

    public long? StudyDbid { get; set; }

    public string MessageText { get; set; }

    public bool? IsRead { get; set; }

    public DateTime? Date { get; set; }

    public string Pin { get; set; }

    public string EmailTo { get; set; }

    public int? ExpireInDays { get; set; }

    /// <summary>
    /// ParentUid with ParentU points to another StudyMessage, and StudyMessages holds the reverse
    /// direction, so messages can form parent-child chains; ParentUid is nullable, so a message
    /// need not have a parent.
    /// </summary>
    public long? ParentUid { get; set; }

    public bool? IsAnonymized { get; set; }

    public int? Type { get; set; }

    public string GroupNames { get; set; }

    public Study StudyDb { get; set; }

    public StudyMessage ParentU { get; set; }

    public IEnumerable<StudyMessage> StudyMessages { get; set; }

    public IEnumerable<UserInbox> UserInboxes { get; set; }

    public IEnumerable<UserOutbox> UserOutboxes { get; set; }
}
