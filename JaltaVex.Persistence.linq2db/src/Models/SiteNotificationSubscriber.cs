/*
 * One user's subscription to a site notification, with its own period, interval and last send time
 * plus separate app and email switches; NotificationUid is nullable, so a row may carry no
 * notification id.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models;

public class SiteNotificationSubscriber
{
    public long Uid { get; set; }

    public long? NotificationUid { get; set; }

    public string SubscriberId { get; set; }

    public string NotificationPeriod { get; set; }

    public int? NotificationInterval { get; set; }

    public DateTime? LastNotificationTime { get; set; }

    public bool? AppNotificationsEnabled { get; set; }

    public DateTime? AppNotificationsRead { get; set; }

    public bool? EmailNotificationsEnabled { get; set; }

    public SiteNotification NotificationU { get; set; }

    public User Subscriber { get; set; }
}
