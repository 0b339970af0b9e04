/*
 * Data class marking an HpRuleSet, by its string guid, as active for the user named by UserName.
 */
namespace JaltaVex.Persistence.linq2db.Models;

public class UserActiveRuleSet
{
    public long Uid { get; set; }

    public string UserName { get; set; } = null!;

    public string HpRuleSetGuid { get; set; } = null!;

    public virtual HpRuleSet HpRuleSetGu { get; set; } = null!;

    public virtual User Users { get; set; } = null!;
}
