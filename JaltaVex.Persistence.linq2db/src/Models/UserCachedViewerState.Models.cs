namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// Links a user to a cached viewer state.
/// </summary>
public class UserCachedViewerState
{
    /// <summary>
    /// Unique identifier for each record representing user cached viewer state.
    /// </summary>
    public long Uid { get; set; }

    /// <summary>
    /// Unique user name.
    /// </summary>
    public string UserName { get; set; } = null!;

    /// <summary>
    /// Time heuristic estimate for JWT expiry. Standard UNIX timestamp.
    /// </summary>
    public long? JwtExpiryTime { get; set; }

    /// <summary>
    /// Id for the related cached viewer state.
    /// </summary>
    public long CachedViewerStateDbid { get; set; }

    /// <summary>
    /// Required navigation through CachedViewerStateDbid.
    /// </summary>
    public virtual CachedViewerState CachedViewerStateDb { get; set; } = null!;

    public virtual User Users { get; set; } = null!;
}
