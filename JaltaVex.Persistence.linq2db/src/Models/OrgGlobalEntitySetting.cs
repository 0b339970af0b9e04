/*
 * Records how an organization relates to a global entity. The three-part key (OrgId,
 * GlobalEntityType, GlobalEntityCode) allows one row per org, entity type and code. Each row also
 * holds a small-integer relationship, a reporting-restriction flag and a name.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    [Table(Name = "ORG_GLOB_ENTITY_SETTINGS")]
    public class OrgGlobalEntitySetting
    {
        #region ORG_ID

        [Column(Name = "ORG_ID", DataType = DataType.VarChar, Length = 255, CanBeNull = false), PrimaryKey(1), NotNull]
        public string OrgId { get; set; } = null!;

        #endregion
        
        #region GLOBAL_ENTITY_TYPE

        [Column(Name = "GLOBAL_ENTITY_TYPE", DbType = "smallint"), NotNull, PrimaryKey(2)]
        public short GlobalEntityType { get; set; }

        #endregion
        
        #region GLOBAL_ENTITY_CODE

        [Column(Name = "GLOBAL_ENTITY_CODE", DataType = DataType.VarChar, Length = 255, CanBeNull = false), NotNull, PrimaryKey(3)]
        public string GlobalEntityCode { get; set; } = null!;

        #endregion
        
        #region RELATIONSHIP

        /// <summary>
        /// Small integer code; no enum is mapped for it here.
        /// </summary>
        [Column(Name = "RELATIONSHIP", DbType = "smallint"), NotNull]
        public short Relationship { get; set; }

        #endregion
        
        #region HAS_REPORTING_RESTRICTIONS

        [Column(Name = "HAS_REPORTING_RESTRICTIONS", DbType = "bool"), NotNull]
        public bool HasReportingRestrictions { get; set; }

        #endregion

        #region NAME

        /// <summary>
        /// Initialized to string.Empty rather than null!, so a new instance saved without a name
        /// stores an empty string, not null.
        /// </summary>
        [Column(Name = "NAME", DataType = DataType.VarChar, Length = 255, CanBeNull = false), NotNull]
        public string Name { get; set; } = string.Empty;

        #endregion
        
        #region Associations
        /// <summary>
        /// FK_ORG_GLB_ENTY_SETS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Org.OrgId), CanBeNull = false)]
        public Org Org { get; set; } = null!;

        #endregion
    }
}
