/*
 * Data class for an org acting as a provider, with an IsPublic flag and the subscriptions that
 * point to it.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class TeleradiologyProvider
{
    public long TeleradiologyProviderDbid { get; set; }

    public string OrgId { get; set; } = null!;

    public bool IsPublic { get; set; }

    public virtual Org Org { get; set; } = null!;

    public virtual IEnumerable<TeleradiologySubscription> TeleradiologySubscriptions { get; set; }
}
