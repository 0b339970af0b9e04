namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// Per module line of a subscription, holding the module price and run counters.
/// </summary>
public class SubscriptionDetail
{
    /// <summary>
    /// Subscriptions detail table PK
    /// </summary>
    public long Uid { get; set; }

    /// <summary>
    /// Subscription table PK
    /// </summary>
    public long? SubscriptionUid { get; set; }

    /// <summary>
    /// Module id
    /// </summary>
    public string ModuleId { get; set; } = null!;

    /// <summary>
    /// Price for this module
    /// </summary>
    public double? Price { get; set; }

    /// <summary>
    /// Number of runs of the module per study
    /// </summary>
    public int? RunCount { get; set; }

    /// <summary>
    /// Number of trial runs
    /// </summary>
    public int? TrialRunCount { get; set; }

    /// <summary>
    /// Max number of trial runs
    /// </summary>
    public int? MaxTrialRunCount { get; set; }

    /// <summary>
    /// Nullable because SubscriptionUid is nullable.
    /// </summary>
    public virtual Subscription? SubscriptionU { get; set; }

    /// <summary>
    /// Required navigation through ModuleId.
    /// </summary>
    public virtual Module Module { get; set; } = null!;
}
