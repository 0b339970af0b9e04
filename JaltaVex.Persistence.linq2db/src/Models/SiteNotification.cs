/*
 * Notification schedule for a site: interval and period settings, counters, the last send time,
 * and the subscribers and per-user messages tied to it.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class SiteNotification
{
    public long Uid { get; set; }

    public string SiteId { get; set; }

    public int? NotificationType { get; set; }

    public int? NotificationInterval { get; set; }

    /// <summary>
    /// Sent count and maximum are independent nullable ints; any cap on sending comes from the code
    /// that compares them.
    /// </summary>
    public int? NotificationsSent { get; set; }

    public int? MaxNotifications { get; set; }

    public int? NotifyDataHoldTime { get; set; }

    public DateTime? LastNotificationTime { get; set; }

    public string NotificationPeriod { get; set; }

    public bool? IsFixedCollectionTime { get; set; }

    public IEnumerable<SiteNotificationSubscriber> SiteNotificationSubscribers { get; set; }

    public Site Site { get; set; }

    public IEnumerable<UserSiteNotificationMessage> UserSiteNotificationMessages { get; set; }
}
