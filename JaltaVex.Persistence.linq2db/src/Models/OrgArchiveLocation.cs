/*
 * Maps an organization's archive storage location: a connection string, an optional bucket, an
 * archive name and a rank, plus flags for enabling, volume creation, gzip and backup use. The
 * location's UID is the join key for three child collections: tier rules, study placements and
 * backup deletion dates. All three are declared CanBeNull = true, so linq2db uses outer joins and
 * a location without children still appears. The parent Org is required and joined inner.
 */
using System;
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// Organizations Archive Locations
    /// </summary>
    [Table(Name = "orgarchivelocation")]
    public class OrgArchiveLocation
    {
        [Column(Name = "UID", IsPrimaryKey = true, PrimaryKeyOrder = 0), NotNull]
        public long Uid { get; set; }

        [Column(Name = "ORG_ID", CanBeNull = false), NotNull]
        public string OrgId { get; set; } = null!;

        [Column(Name = "CONNECTION_STRING", CanBeNull = false), NotNull]
        public string ConnectionString { get; set; } = null!;

        [Column(Name = "BUCKET_NAME", DbType = "VARCHAR2(255)"), Nullable]
        public string? BucketName { get; set; }

        [Column(Name = "ARCHIVE", CanBeNull = false), NotNull]
        public string Archive { get; set; } = null!;

        /// <summary>
        /// Rank is a non-nullable int, so a location saved without setting it is stored with 0.
        /// </summary>
        [Column(Name = "RANK", CanBeNull = false), NotNull]
        public int Rank { get; set; }

        [Column(Name = "CREATION_DATE", DataType = DataType.DateTime2, CanBeNull = true), Nullable]
        public DateTime? CreationDate { get; set; }

        [Column(Name = "UPDATE_DATE", DataType = DataType.DateTime2, CanBeNull = true), Nullable]
        public DateTime? UpdateDate { get; set; }

        /// <summary>
        /// Held as a byte, so only 0 to 255 round-trip through this property even though the column
        /// is declared Int16.
        /// </summary>
        [Column(Name = "Type", DbType = "Int16"), NotNull]
        public byte Type { get; set; }

        /// <summary>
        /// Initialized to true, so a new location inserted without touching Enabled is stored as
        /// enabled rather than null. UseGzip likewise starts as false.
        /// </summary>
        [Column(Name = "IS_ENABLED", DbType = "BOOL"), Nullable]
        public bool? Enabled { get; set; } = true;

        [Column(Name = "VOLUME_CREATION", DbType = "BOOL"), Nullable]
        public bool? VolumeCreation { get; set; }

        [Column(Name = "USE_GZIP", DbType = "BOOL"), Nullable]
        public bool? UseGzip { get; set; } = false;

        [Column(Name = "IS_BACKUP", DbType = "BOOL"), Nullable]
        public bool? IsBackup { get; set; }
        
        /// <summary>
        /// Free-text rules stored on the location itself, apart from the per-site rows in
        /// OrgArchiveLocationTierRules.
        /// </summary>
        [Column(Name = "TIER_RULES", DbType = "VARCHAR2"), Nullable]
        public string? TierRules { get; set; }
        

        #region Associations

        /// <summary>
        /// FK_ORGARCHIVELOCATIO_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Models.Org.OrgId), CanBeNull = false)]
        public Org Org { get; set; } = null!;
        
        /// <summary>
        /// FK_ORGARCHTIERRULES_ORGARCHLOCS
        /// </summary>
        [Association(ThisKey = nameof(Uid), OtherKey = nameof(OrgArchiveLocationTierRule.OrgArchiveLocationDbid), CanBeNull = true)]
        public IEnumerable<OrgArchiveLocationTierRule>? OrgArchiveLocationTierRules { get; set; }
        
        /// <summary>
        /// FK_STUDY_ORG_ARCH_LOC_BU_DEL_DATES_LOCS
        /// </summary>
        [Association(ThisKey = nameof(Uid), OtherKey = nameof(StudyOrgArchiveLocationBackupDeletionDate.OrgArchiveLocationUid), CanBeNull = true)]
        public IEnumerable<StudyOrgArchiveLocationBackupDeletionDate>? StudyOrgArchiveLocationBackupDeletionDates { get; set; }

        /// <summary>
        /// FK_STUDY_ORG_ARCHIVE_LOCS_LOCATION
        /// </summary>
        [Association(ThisKey = nameof(Uid), OtherKey = nameof(StudyOrgArchiveLocation.OrgArchiveLocationUid), CanBeNull = true)]
        public IEnumerable<StudyOrgArchiveLocation>? StudyOrgArchiveLocations { get; set; }

        #endregion

    }
}
