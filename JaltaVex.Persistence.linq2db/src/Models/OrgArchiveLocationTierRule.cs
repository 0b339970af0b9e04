/*
 * Stores tier rules per site for one archive location. The composite key (SiteId,
 * OrgArchiveLocationDbid) allows one row for each pair of site and location. Both navigations are
 * required inner joins.
 */
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models;

[Table(Name = "ORG_ARCHIVE_LOC_TIER_RULES")]
public class OrgArchiveLocationTierRule
{
    [PrimaryKey(1), NotNull, Column(Name = "SITE_ID", DbType = "VARCHAR2(255)")]
    public string SiteId { get; set; } = null!;
    
    /// <summary>
    /// Holds OrgArchiveLocation.Uid, the value the association below joins on. PrimaryKey(2) makes
    /// it the second part of the key.
    /// </summary>
    [PrimaryKey(2), NotNull, Column(Name = "ORG_ARCHIVE_LOCATION_DBID", DbType = "int64")]
    public long OrgArchiveLocationDbid { get; set; }
    
    [Column(Name = "TIER_RULES", DbType = "varchar2"), NotNull]
    public string TierRules { get; set; } = null!;
    
    #region Associations
    
    /// <summary>
    /// FK_ORG_ARCH_TIER_RULES__ORG_ARCH_LOCATIONS
    /// </summary>
    [Association(ThisKey = nameof(OrgArchiveLocationDbid), OtherKey = nameof(OrgArchiveLocation.Uid), CanBeNull = false)]
    public OrgArchiveLocation OrgArchiveLocations { get; set; } = null!;
    
    /// <summary>
    /// FK_ORG_ARCH_TIER_RULES__SITES
    /// </summary>
    [Association(ThisKey = nameof(SiteId), OtherKey = nameof(Site.SiteId), CanBeNull = false)]
    public Site Site { get; set; } = null!;
    
    #endregion
}
