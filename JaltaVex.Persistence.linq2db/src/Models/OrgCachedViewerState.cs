/*
 * Links an organization to a cached viewer state row through CACHED_VIEWER_STATE_DBID and records
 * who last updated the link. Both navigations are required, so queries through them use inner
 * joins.
 */
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// Organization Cached Viewer States
/// </summary>
[Table(Name = "ORG_CACHED_VIEWER_STATES")]
public class OrgCachedViewerState
{
    #region UID

    [Column(Name = "UID", IsPrimaryKey = true, PrimaryKeyOrder = 0), NotNull]
    public long Uid { get; set; }

    #endregion

    #region ORG_ID

    [Column(Name = "ORG_ID", CanBeNull = false), NotNull]
    public string OrgId { get; set; } = null!;

    #endregion

    #region CACHED_VIEWER_STATE_DBID

    /// <summary>
    /// Numeric join key matched against CachedViewerState.Dbid. The association below names both
    /// keys as string literals, so renaming either property breaks the mapping at runtime rather
    /// than at compile time.
    /// </summary>
    [Column(Name = "CACHED_VIEWER_STATE_DBID", DbType = "int64"), NotNull]
    public long CachedViewerStateDbid { get; set; }

    #endregion

    #region LAST_UPDATED_BY_USER_NAME

    /// <summary>
    /// Null when no user is recorded.
    /// </summary>
    [Column(Name = "LAST_UPDATED_BY_USER_NAME"), Nullable]
    public string? LastUpdatedByUserName { get; set; }

    #endregion

    #region Associations

    /// <summary>
    /// FK_CACHED_VIEWER_STATES_VIEWER_STATES
    /// </summary>
    [Association(ThisKey = "CachedViewerStateDbid", OtherKey = "Dbid", CanBeNull = false)]
    public virtual CachedViewerState CachedViewerStateDb { get; set; } = null!;

    /// <summary>
    /// FK_CHD_VIEWER_STATES_ORGS
    /// </summary>
    [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Org.OrgId), CanBeNull = false)]
    public Org Org { get; set; } = null!;

    #endregion
}
