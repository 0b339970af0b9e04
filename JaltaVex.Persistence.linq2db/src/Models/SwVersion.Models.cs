using System;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models;

/// <summary>
/// One row per recorded database software version.
/// </summary>
public class SwVersion
{
    /// <summary>
    /// Unique record identifier for the database software version
    /// </summary>
    [PrimaryKey, Identity]
    public long Uid { get; set; }

    /// <summary>
    /// Software version
    /// </summary>
    public string VersionNumber { get; set; } = null!;

    /// <summary>
    /// DateTime when the software version was Created
    /// </summary>
    public DateTime UpdatedDate { get; set; }
}
