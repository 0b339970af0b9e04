using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// A subscribing organization's link to a teleradiology provider, with report sending and gateway
/// routing options.
/// </summary>
public class TeleradiologySubscription
{
    public long TeleradiologySubscriptionDbid { get; set; }

    public string OrgId { get; set; } = null!;

    /// <summary>
    /// Key of the provider, matching TeleradiologyProvider.TeleradiologyProviderDbid.
    /// </summary>
    public long Provider { get; set; }

    /// <summary>
    /// Nullable option code for sending reports back.
    /// </summary>
    public int? ReportSendOptions { get; set; }

    /// <summary>
    /// Specifies the multi ris gateway options broadcast/load balancing etc.
    /// </summary>
    public int? MultiRisGatewayOption { get; set; }

    /// <summary>
    /// Specifies the multi ris target gateway names to be used based on gateway_option          
    /// </summary>
    public string? GatewayDbid { get; set; }

    /// <summary>
    /// Specifies the multi ris target pacs ids to be used based on gateway_option    
    /// </summary>
    public string? GatewayPacsTargetDbid { get; set; }

    public virtual IEnumerable<FolderPermission> FolderPermissions { get; set; }

    public virtual IEnumerable<TeleradiologyAllocation> TeleradiologyAllocations { get; set; }

    public virtual IEnumerable<TeleradiologySubscriptionContract> TeleradiologySubscriptionContracts { get; set; }

    /// <summary>
    /// Null when GatewayPacsTargetDbid holds no single resolvable target.
    /// </summary>
    public virtual GatewayPacsTarget? GatewayPacsTargetDb { get; set; }

    public virtual Gateway? GatewayDb { get; set; }

    public virtual Org Org { get; set; } = null!;

    /// <summary>
    /// Required navigation through Provider.
    /// </summary>
    public virtual TeleradiologyProvider TeleradiologyProviders { get; set; } = null!;

    public virtual IEnumerable<UserLastSelection> UserLastSelections { get; set; }
}
