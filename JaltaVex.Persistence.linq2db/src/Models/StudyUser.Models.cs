using System;

namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// A user assigned to read a study within an organization.
/// </summary>
public class StudyUser
{
    /// <summary>
    /// Unique record identifier
    /// </summary>
    public long Dbid { get; set; }

    /// <summary>
    /// User (radiologist) name
    /// </summary>
    public string UserName { get; set; } = null!;

    /// <summary>
    /// Nullable role code for this assignment.
    /// </summary>
    public int? RoleType { get; set; }

    /// <summary>
    /// The order user deserve to read
    /// </summary>
    public long Rank { get; set; }

    /// <summary>
    /// Study unique id
    /// </summary>
    public string StudyOuid { get; set; } = null!;

    /// <summary>
    /// Unique organization id
    /// </summary>
    public string OrgId { get; set; } = null!;

    /// <summary>
    /// Time user was assigned to read this study.
    /// </summary>
    public DateTime? TimeAssigned { get; set; }

    /// <summary>
    /// Required navigation through StudyOuid and OrgId.
    /// </summary>
    public virtual OrgStudyOuid OrgStudyOuid { get; set; } = null!;

    public virtual User Users { get; set; } = null!;
}
