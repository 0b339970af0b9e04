/*
 * Maps an organization's HTML report template, which has both a numeric UID key and a string ID.
 * Every incoming association joins on the string ID rather than the UID: org settings, study
 * reports and contracts. That ID is therefore what other rows store to reference a template. The
 * template belongs to one required Org and, through InstitutionId, optionally to an institution.
 */
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// OrgHtmlReportTemplate
    /// </summary>
    [Table(Name = "ORG_HTML_REPORT_TEMPLATES")]
    public class OrgHtmlReportTemplate
    {
        #region UID

        [Column(Name = "UID", IsPrimaryKey = true, PrimaryKeyOrder = 0, DataType = DataType.Int64), NotNull]
        public long Uid { get; set; }
        
        #endregion

        #region ID

        /// <summary>
        /// The value other tables point at: OrgSetting.DefaultHtmlReportTemplateId,
        /// StudyReport.ReportTemplateId and OrgContract.ReportingTemplateId all join here. Changing
        /// it leaves those rows matching nothing.
        /// </summary>
        [Column(Name = "ID", DbType = "VARCHAR2(255)"), NotNull]
        public string Id { get; set; } = null!;

        #endregion

        #region NAME

        [Column(Name = "NAME", DbType = "VARCHAR2(255)"), NotNull]
        public string Name { get; set; } = null!;

        #endregion

        #region DESC

        /// <summary>
        /// Property Desc holds the DESCRIPTION column and may be null.
        /// </summary>
        [Column(Name = "DESCRIPTION", DbType = "VARCHAR2(255)"), Nullable]
        public string? Desc { get; set; }

        #endregion

        #region ORG_ID

        [Column(Name = "ORG_ID", CanBeNull = false), NotNull]
        public string OrgId { get; set; } = null!;

        #endregion

        #region INSTITUTION_ID

        /// <summary>
        /// Optional; when null, the Institution navigation stays empty under its outer join.
        /// </summary>
        [Column(Name = "INSTITUTION_ID", DbType = "VARCHAR2(255)"), Nullable]
        public string? InstitutionId { get; set; }

        #endregion

        #region IS_HIDDEN

        /// <summary>
        /// Non-nullable flags, so a new template is saved as visible and without dark-mode support
        /// unless they are set.
        /// </summary>
        [Column(Name = "IS_HIDDEN", DbType = "bool"), NotNull]
        public bool IsHidden { get; set; }

        #endregion
        
        #region SUPPORTS_DARK_MODE

        [Column(Name = "SUPPORTS_DARK_MODE", DbType = "bool"), NotNull]
        public bool SupportsDarkMode { get; set; }

        #endregion

        #region Associations

        /// <summary>
        /// FK_ORG_HTML_RPT_TEMPS_INSTITUTIONS
        /// </summary>
        [Association(ThisKey = nameof(InstitutionId), OtherKey = nameof(OrgInstitution.Id), CanBeNull = true)]
        public OrgInstitution? Institution { get; set; }

        /// <summary>
        /// FK_ORG_HTML_REPORT_TEMPS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Models.Org.OrgId), CanBeNull = false)]
        public Org Org { get; set; } = null!;

        /// <summary>
        /// FK_SETTINGS_ORG_RPTS_TMPS
        /// </summary>
        [Association(ThisKey = "Id", OtherKey = "DefaultHtmlReportTemplateId", CanBeNull = true)]
        public IEnumerable<OrgSetting>? OrgSettings { get; set; }

        /// <summary>
        /// FK_STUDY_RPTS_ORG_RPTS_TMPS
        /// </summary>
        [Association(ThisKey = "Id", OtherKey = "ReportTemplateId", CanBeNull = true)]
        public IEnumerable<StudyReport>? StudyReports { get; set; }

        /// <summary>
        /// FK_ORG_CONTRACTS_ORG_RPTS_TMPS
        /// </summary>
        [Association(ThisKey = "Id", OtherKey = "ReportingTemplateId", CanBeNull = true)]
        public IEnumerable<OrgContract>? OrgContracts { get; set; }

        #endregion
    }
}
