/*
 * Notification event for a study and user in an org, with an int message type, a timestamp and a
 * Params string, plus the StudyUserNotification records that refer to it.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class StudyNotification
{
    public long StudyNotificationDbid { get; set; }

    public string OrgId { get; set; }

    public string StudyOuid { get; set; }

    public string UserName { get; set; }

    public int MessageType { get; set; }

    public DateTime TimeStamp { get; set; }

    public string Params { get; set; }

    public Org Org { get; set; }

    public OrgStudyOuid OrgStudyOuid { get; set; }

    public User Users { get; set; }

    public IEnumerable<StudyUserNotification> StudyUserNotifications { get; set; }
}
