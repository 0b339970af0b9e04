/*
 * Maps ORG_CONTRACTS, one contract per row, with a name, default and archived flags, reporting
 * restrictions and peer-review options. The primary key is ContractCode alone, yet every child
 * collection joins on the pair (OrgId, ContractCode), so a child matches a contract only when both
 * the org and the code agree. The child collections cover tags, peer-review settings, study
 * identifiers, teleradiology subscriptions, user-slot reporting and working hours, and all of them
 * are optional outer joins. The owning Org is required. An optional reporting template is reached
 * through ReportingTemplateId.
 */
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// Organization contracts
    /// </summary>
    [Table(Name = "ORG_CONTRACTS")]
    public partial class OrgContract
    {
        /// <summary>
        /// First half of the pair that every child association joins on; it is not part of the
        /// primary key.
        /// </summary>
        [Column(Name = "ORG_ID", DataType = DataType.VarChar, Length = 255, CanBeNull = false), NotNull]
        public string OrgId { get; set; } = null!; // varchar2(255)

        /// <summary>
        /// The only key column, so linq2db uses ContractCode alone to find the row in entity-based
        /// updates and deletes. A code must be unique across organizations for those operations to
        /// hit a single row.
        /// </summary>
        [Column(Name = "CONTRACT_CODE", DataType = DataType.VarChar, Length = 255, CanBeNull = false), PrimaryKey, NotNull]
        public string ContractCode { get; set; } = null!; // varchar2(255)

        [Column(Name = "NAME", DataType = DataType.VarChar, Length = 255, CanBeNull = false), NotNull]
        public string Name { get; set; } = null!; // varchar2(255)

        /// <summary>
        /// These are plain bools with no initializer, so a new contract is saved as not default and
        /// not archived unless they are set.
        /// </summary>
        [Column(Name = "IS_DEFAULT", DbType = "bool"), NotNull]
        public bool IsDefault { get; set; }

        [Column(Name = "IS_ARCHIVED", DbType = "bool"), NotNull]
        public bool IsArchived { get; set; }

        /// <summary>
        /// Both flags are non-nullable and start as false on new instances.
        /// </summary>
        [Column(Name = "HAS_REPORTING_RESTRICTIONS"), NotNull]
        public bool HasReportingRestrictions { get; set; }

        [Column(Name = "ENABLE_REAL_TIME_PEER_REVIEW"), NotNull]
        public bool EnableRealTimePeerReview { get; set; }

        /// <summary>
        /// Matched against OrgHtmlReportTemplate.Id, the string ID, not the numeric UID. When this
        /// is null, the ReportingTemplate navigation stays empty under its outer join.
        /// </summary>
        [Column(Name = "REPORTING_TEMPLATE_ID", DbType = "varchar2(255)"), Nullable]
        public string? ReportingTemplateId { get; set; }
        
        #region Associations

        /// <summary>
        /// FK_ORG_CTRC_TAGS_ORG_CTRC
        /// </summary>
        [Association(ThisKey = $"{nameof(OrgId)}, {nameof(ContractCode)}", OtherKey = $"{nameof(OrgContractTag.OrgId)}, {nameof(OrgContractTag.ContractCode)}", CanBeNull = true)]
        public IEnumerable<OrgContractTag>? OrgContractTags { get; set; }

        /// <summary>
        /// FK_ORG_CONTRACTS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Org.OrgId), CanBeNull = false)]
        public Org Org { get; set; } = null!;
        
        /// <summary>
        /// FK_ORG_PR_SETS_ORG_CONTR
        /// </summary>
        [Association(ThisKey = $"{nameof(OrgId)}, {nameof(ContractCode)}", OtherKey = $"{nameof(OrgPeerReviewSetting.OrgId)}, {nameof(OrgPeerReviewSetting.ContractCode)}", CanBeNull = true)]
        public IEnumerable<OrgPeerReviewSetting>? OrgPeerReviewSettings { get; set; }

        /// <summary>
        /// FK_ORG_STUDY_OUIDS_ORG_CONTRACTS
        /// </summary>
        [Association(ThisKey = $"{nameof(OrgId)}, {nameof(ContractCode)}", OtherKey = $"{nameof(OrgStudyOuid.OrgId)}, {nameof(OrgStudyOuid.ContractCode)}", CanBeNull = true)]
        public IEnumerable<OrgStudyOuid>? OrgStudyOuids { get; set; }
        
        /// <summary>
        /// FK_TRDLGY_SUBSCRCNTRCT_ORG_CNTRCT
        /// </summary>
        [Association(ThisKey = $"{nameof(OrgId)}, {nameof(ContractCode)}", OtherKey = $"{nameof(TeleradiologySubscriptionContract.OrgId)}, {nameof(TeleradiologySubscriptionContract.ContractCode)}", CanBeNull = true)]
        public IEnumerable<TeleradiologySubscriptionContract>? TeleradiologySubscriptionContracts { get; set; }

        /// <summary>
        /// FK_USER_SLOT_RFC__ORG_CONTRACTS
        /// </summary>
        [Association(ThisKey = $"{nameof(OrgId)}, {nameof(ContractCode)}", OtherKey = $"{nameof(UserSlotReportingForContract.OrgId)}, {nameof(UserSlotReportingForContract.ContractCode)}", CanBeNull = true)]
        public IEnumerable<UserSlotReportingForContract>? UserSlotReportingForContracts { get; set; }

        /// <summary>
        /// FK_ORG_CTRC_USR_WRK_HR_ORG_CTRC
        /// </summary>
        [Association(ThisKey = $"{nameof(OrgId)}, {nameof(ContractCode)}", OtherKey = $"{nameof(UserWorkingHoursContract.OrgId)}, {nameof(UserWorkingHoursContract.ContractCode)}", CanBeNull = true)]
        public IEnumerable<UserWorkingHoursContract>? UserWorkingHoursContracts { get; set; }

        /// <summary>
        /// FK_ORG_CONTRACTS_ORG_RPTS_TMPS
        /// </summary>
        [Association(ThisKey = nameof(ReportingTemplateId), OtherKey = nameof(OrgHtmlReportTemplate.Id), CanBeNull = true)]
        public OrgHtmlReportTemplate? ReportingTemplate { get; set; }

        #endregion
    }
}
