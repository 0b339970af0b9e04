using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// A package that subscriptions are created from.
/// </summary>
public class SubscriptionPackage
{
    /// <summary>
    /// Subscription packages table PK
    /// </summary>
    public long Uid { get; set; }

    /// <summary>
    /// Unique config dependant subscription package id
    /// </summary>
    public string Id { get; set; } = null!;

    /// <summary>
    /// Subscription package display name
    /// </summary>
    public string Title { get; set; } = null!;

    /// <summary>
    /// Readable description of the subscription package
    /// </summary>
    public string Desc { get; set; } = null!;

    /// <summary>
    /// Price for trial package 
    /// </summary>
    public double? Price { get; set; }

    /// <summary>
    /// Determines if subscription package price is before or after module run
    /// </summary>
    public bool? IsPreProcessingPrice { get; set; }

    /// <summary>
    /// Subscriptions referencing this package through SubscriptionPackageId.
    /// </summary>
    public virtual IEnumerable<Subscription> Subscriptions { get; set; }
}
