/*
 * Maps an organization's list of critical findings. Each has a numeric code, a text, an optional
 * enabled flag and a flag that blocks automatic report release.
 */
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    [Table(Name = "ORG_CRITICAL_FINDINGS")]
    public class OrgCriticalFinding
    {
        [Column(Name = "UID", DataType = DataType.Int64, IsPrimaryKey = true, PrimaryKeyOrder = 0), NotNull]
        public long Uid { get; set; }

        [Column(Name = "ORG_ID", DataType = DataType.VarChar, Length = 255, CanBeNull = false), NotNull]
        public string OrgId { get; set; } = null!;

        /// <summary>
        /// Required int; nothing in this mapping keeps codes unique within an organization.
        /// </summary>
        [Column(Name = "CODE", CanBeNull = false), NotNull]
        public int Code { get; set; }

        [Column(Name = "CRITICAL_FINDING", CanBeNull = false), NotNull]
        public string CriticalFinding { get; set; } = null!;

        /// <summary>
        /// Three-state: null, true or false. BlockAutoReleaseReport, by contrast, is always true or
        /// false.
        /// </summary>
        [Column(Name = "IS_ENABLED", DbType = "BOOL"), Nullable]
        public bool? Enabled { get; set; }

        [Column(Name = "BLOCK_AUTO_RELEASE_REPORT"), NotNull]
        public bool BlockAutoReleaseReport { get; set; }

        #region Associations

        /// <summary>
        /// FK_ORG_CRITICAL_FINDINGS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Models.Org.OrgId), CanBeNull = false)]
        public Org Org { get; set; } = null!;

        #endregion
    }
}
