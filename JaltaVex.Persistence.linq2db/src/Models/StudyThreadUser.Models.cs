using System;

namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// Per user state for the discussion thread of one study within one organization.
/// </summary>
public class StudyThreadUser
{
    /// <summary>
    /// Unique study id
    /// </summary>
    public string StudyOuid { get; set; } = null!;

    /// <summary>
    /// User name
    /// </summary>
    public string UserName { get; set; } = null!;

    /// <summary>
    /// Organization id
    /// </summary>
    public string OrgId { get; set; } = null!;

    /// <summary>
    /// Flag indicating if user is subscribed
    /// </summary>
    public bool IsSubscribed { get; set; }

    /// <summary>
    /// Flag indicating if user is a member
    /// </summary>
    public bool Member { get; set; }

    /// <summary>
    /// First time this user viewed study
    /// </summary>
    public DateTime? FirstTimeViewed { get; set; }

    /// <summary>
    /// Last time this user open study (gets updated for every open action)
    /// </summary>
    public DateTime? LastTimeOpened { get; set; }

    /// <summary>
    /// Navigations below are reached through OrgId, StudyOuid and UserName.
    /// </summary>
    public virtual Org Org { get; set; } = null!;

    /// <summary>
    /// Study and organization together identify the thread, matching StudyThread.
    /// </summary>
    public virtual OrgStudyOuid OrgStudyOuid { get; set; } = null!;

    public virtual User Users { get; set; } = null!;
}
