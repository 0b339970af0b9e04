/*
 * Data class linking a user slot to a module protocol, carrying both a nullable long UserSlotUid
 * and a required string UserSlotDbid.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class UserActiveModuleRuleSet
{
    public long Uid { get; set; }

    public long? UserSlotUid { get; set; }

    public string ModuleProtocolId { get; set; } = null!;

    public string UserSlotDbid { get; set; } = null!;

    public virtual ModuleProtocol ModuleProtocol { get; set; } = null!;

    public virtual UserSlot UserSlotDb { get; set; } = null!;
}
