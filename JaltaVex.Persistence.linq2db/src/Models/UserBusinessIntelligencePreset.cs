namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// A user's stored business intelligence preset.
/// </summary>
public class UserBusinessIntelligencePreset
{
    /// <summary>
    /// Unique identifier of the preset.
    /// </summary>
    public long Uid { get; set; }
}
