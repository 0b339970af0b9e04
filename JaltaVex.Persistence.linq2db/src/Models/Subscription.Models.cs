using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// A subscription to a package for a user slot.
/// </summary>
public class Subscription
{
    /// <summary>
    /// Subscription table PK
    /// </summary>
    public long Uid { get; set; }

    /// <summary>
    /// foreign key reference to the table of user subscriptions
    /// </summary>
    public long? UserSlotUid { get; set; }

    /// <summary>
    /// Date when subscription is created
    /// </summary>
    public DateTime? DateCreated { get; set; }

    /// <summary>
    /// The date subscription was enabled
    /// </summary>
    public DateTime? DateEnabled { get; set; }

    /// <summary>
    /// Check if the subscription is trial subscription for the user
    /// </summary>
    public bool? IsTrial { get; set; }

    /// <summary>
    /// Determines if the subscription is active or it is a rejected subscription for user
    /// </summary>
    public bool? IsEnabled { get; set; }

    /// <summary>
    /// Billing enabled = 1, Billing Disabled = 2, Purchased= 3, Download Expired = 4
    /// </summary>
    public int? Status { get; set; }

    /// <summary>
    /// Date last updated
    /// </summary>
    public DateTime? DateLastUpdated { get; set; }

    /// <summary>
    /// Last user updated subscription record
    /// </summary>
    public string? LastUpdatedBy { get; set; }

    /// <summary>
    /// tag lable for subscription
    /// </summary>
    public string? Tag { get; set; }

    /// <summary>
    /// price paid for this subscription
    /// </summary>
    public double? Price { get; set; }

    /// <summary>
    /// subscription package id
    /// </summary>
    public string SubscriptionPackageId { get; set; } = null!;

    /// <summary>
    /// Unique ID of the UserSlot this subscription is tied to
    /// </summary>
    public string UserSlotDbid { get; set; } = null!;

    /// <summary>
    /// Per module lines of this subscription.
    /// </summary>
    public virtual IEnumerable<SubscriptionDetail> SubscriptionDetails { get; set; }

    /// <summary>
    /// Reached through SubscriptionPackageId, the package Id string, not its Uid.
    /// </summary>
    public virtual SubscriptionPackage SubscriptionPackage { get; set; } = null!;

    /// <summary>
    /// Reached through the string UserSlotDbid; UserSlotUid is a separate nullable key.
    /// </summary>
    public virtual UserSlot UserSlotDb { get; set; } = null!;
}
