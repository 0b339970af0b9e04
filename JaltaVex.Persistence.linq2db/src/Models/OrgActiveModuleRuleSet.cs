/*
 * Links an organization to a module protocol: each row of ORG_ACTIVE_MODULE_RULE_SETS pairs an
 * OrgId with a ModuleProtocolId under its own numeric UID. Both navigations declare CanBeNull =
 * false, so linq2db builds inner joins for them. A row whose org or protocol is missing drops out
 * of any query that goes through either navigation.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// Module/Workflow configuration linked with organizations
    /// </summary>
    [Table(Name = "ORG_ACTIVE_MODULE_RULE_SETS")]
    public partial class OrgActiveModuleRuleSet
    {
        [Column(Name = "UID", DataType = DataType.Int64, IsPrimaryKey = true, PrimaryKeyOrder = 0), NotNull]
        public long Uid { get; set; } // number(19)

        /// <summary>
        /// The = null! initializer only quiets nullable warnings; linq2db fills the real value when
        /// it materializes a row.
        /// </summary>
        [Column(Name = "ORG_ID", DataType = DataType.VarChar, Length = 255, CanBeNull = false), NotNull]
        public string OrgId { get; set; } = null!; // varchar2(255)

        [Column(Name = "MODULE_PROTOCOL_ID", DataType = DataType.VarChar, Length = 255, CanBeNull = false), NotNull]
        public string ModuleProtocolId { get; set; } = null!; // varchar2(255)

        #region Associations

        /// <summary>
        /// FK_ORG_ACTIVE_MODULE_RULE_SETS__MODULE_PROTOCOLS
        /// </summary>
        [Association(ThisKey = nameof(ModuleProtocolId), OtherKey = nameof(ModuleProtocol.Id), CanBeNull = false)]
        public ModuleProtocol ModuleProtocol { get; set; } = null!;

        /// <summary>
        /// FK_ORG_ACTIVE_MODULE_RULE_SETS__ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Org.OrgId), CanBeNull = false)]
        public Org Org { get; set; } = null!;

        #endregion
    }
}
