/*
 * Stores per-organization module settings as key/value rows. Each row names a module, a setting
 * key, a string value and a value-type name, and links to its required Org.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    [Table(Name = "ORGS_MODULE_SETTINGS")]
    public class OrgModuleSetting
    {
        [Column(Name = "UID", DataType = DataType.Int64, IsPrimaryKey = true, PrimaryKeyOrder = 0), NotNull]
        public long Uid { get; set; }

        [Column(Name = "MODULE_ID", DbType = "VARCHAR2(255)"), NotNull]
        public string ModuleId { get; set; } = null!;

        /// <summary>
        /// Property Key holds SETTING_KEY, up to 500 characters.
        /// </summary>
        [Column(Name = "SETTING_KEY", DbType = "VARCHAR2(500)"), NotNull]
        public string Key { get; set; } = null!;

        /// <summary>
        /// The value is stored as text and ValueType records its type name; nothing in this mapping
        /// converts between them.
        /// </summary>
        [Column(Name = "SETTING_VALUE"), NotNull]
        public string Value { get; set; } = null!;

        [Column(Name = "VALUE_TYPE", DbType = "VARCHAR2(255)"), NotNull]
        public string ValueType { get; set; } = null!;

        [Column(Name = "ORG_ID", CanBeNull = false), NotNull]
        public string OrgId { get; set; } = null!;

        #region Associations

        /// <summary>
        /// FK_ORGS_MODULE_SETTINGS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Org.OrgId), CanBeNull = false)]
        public Org Org { get; set; } = null!;

        #endregion
    }
}
