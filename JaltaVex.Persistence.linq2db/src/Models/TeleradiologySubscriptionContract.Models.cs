/*
 * Data class linking a subscription, through TeleradiologySubscriptionDbid, to an org contract
 * identified by OrgId and ContractCode.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class TeleradiologySubscriptionContract
{
    public long TeleradiologySubscriptionDbid { get; set; }

    public string OrgId { get; set; } = null!;

    public string ContractCode { get; set; } = null!;

    public virtual OrgContract OrgContracts { get; set; } = null!;

    public virtual TeleradiologySubscription TeleradiologySubscriptions { get; set; } = null!;
}
