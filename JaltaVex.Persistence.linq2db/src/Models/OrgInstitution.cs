/*
 * Maps an institution belonging to an organization, with its name, DICOM matching strings, RIS ID,
 * accession-number settings, type and referrer flags. It has a numeric UID key but is referenced
 * by its string ID. Every child collection joins Id to a foreign column: appointments, appointment
 * users, data routes, report templates, addresses, report tags, user slots, patients and studies.
 * All of them are declared CanBeNull = true, so an institution with no children still loads. Only
 * the Org navigation is required.
 */
using System.Collections.Generic;
using LinqToDB;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// OrgInstitutionRecord
    /// </summary>
    [Table(Name = "ORG_INSTITUTIONS")]
    public partial class OrgInstitution
    {
        #region UID

        /// <summary>
        /// Numeric primary key; no association in this class uses it.
        /// </summary>
        [Column(Name = "UID", IsPrimaryKey = true, PrimaryKeyOrder = 0, DataType = DataType.Int64), NotNull]
        public long Uid { get; set; }
        #endregion

        #region ID

        /// <summary>
        /// Join target for every child collection below, so changing it leaves existing child rows
        /// matching nothing. This mapping does not mark it unique.
        /// </summary>
        [Column(Name = "ID", DbType = "VARCHAR2(255)"), NotNull]
        public string Id { get; set; } = null!;

        #endregion

        #region ORG_ID

        /// <summary>
        /// Required owning org, joined inner by the Org navigation.
        /// </summary>
        [Column(Name = "ORG_ID", CanBeNull = false), NotNull]
        public string OrgId { get; set; } = null!;

        #endregion

        #region NAME

        [Column(Name = "NAME", DbType = "VARCHAR2(255)"), Nullable]
        public string? Name { get; set; }

        #endregion

        #region DICOM_MATCHING_STRINGS

        /// <summary>
        /// Kept as one string of up to 255 characters; this mapping does no splitting or matching
        /// on it.
        /// </summary>
        [Column(Name = "DICOM_MATCHING_STRINGS", DbType = "VARCHAR2(255)"), Nullable]
        public string? DicomMatchingStrings { get; set; }

        #endregion

        #region RISID

        /// <summary>
        /// Optional RIS identifier, up to 255 characters.
        /// </summary>
        [Column(Name = "RISID", DbType = "VARCHAR2(255)"), Nullable]
        public string? Risid { get; set; }

        #endregion

        #region ACCESSION_NUMBER_PART

        /// <summary>
        /// The accession-number part and fix mode are both optional; the mode is a small integer
        /// with no enum mapped here.
        /// </summary>
        [Column(Name = "ACCESSION_NUMBER_PART", DbType = "VARCHAR2(255)"), Nullable]
        public string? AccessionNumberPart { get; set; }

        #endregion

        #region ACCESSION_NUMBER_FIX_MODE

        [Column(Name = "ACCESSION_NUMBER_FIX_MODE", DbType = "int16"), Nullable]
        public short? AccessionNumberFixMode { get; set; }

        #endregion

        #region TYPE

        /// <summary>
        /// Nullable small integer; no enum is mapped for it here.
        /// </summary>
        [Column(Name = "TYPE", DbType = "Int16"), Nullable]
        public short? Type { get; set; }

        #endregion

        #region IS_REFERRER

        /// <summary>
        /// Non-nullable flags, so a new institution starts as neither a referrer nor the default
        /// referrer.
        /// </summary>
        [Column(Name = "IS_REFERRER", DbType = "BOOL"), NotNull]
        public bool IsReferrer { get; set; }

        #endregion

        #region IS_DEFAULT_REFERRER

        [Column(Name = "IS_DEFAULT_REFERRER", DbType = "BOOL"), NotNull]
        public bool IsDefaultReferrer { get; set; }

        #endregion

        #region INSTITUTION_CODE
        /// <summary>
        /// No DbType or nullability attribute, so the column type comes from the string? property.
        /// </summary>
        [Column(Name = "INSTITUTION_CODE")]
        public string? InstitutionCode { get; set; }
        #endregion

        #region Associations

        /// <summary>
        /// FK_APPOINTMENT_USERS_INSTITUTIONS
        /// </summary>
        [Association(ThisKey = nameof(Id), OtherKey = nameof(AppointmentsUser.InstitutionId), CanBeNull = true)]
        public IEnumerable<AppointmentsUser>? AppointmentsUsers { get; set; }

        /// <summary>
        /// FK_APPOINTMENT_INSTITUTIONS
        /// </summary>
        [Association(ThisKey = nameof(Id), OtherKey = nameof(Appointment.InsurerInstitutionId), CanBeNull = true)]
        public IEnumerable<Appointment>? Appointments { get; set; }

        /// <summary>
        /// FK_ODR_INSTITUTIONS_INSTITUTIONS
        /// </summary>
        [Association(ThisKey = nameof(Id), OtherKey = nameof(OrgDataRoute.RouteInstitutionId), CanBeNull = true)]
        public IEnumerable<OrgDataRoute>? OrgDataRoutes { get; set; }

        /// <summary>
        /// FK_ORG_HTML_RPT_TEMPS_INSTITUTIONS
        /// </summary>
        [Association(ThisKey = nameof(Id), OtherKey = nameof(OrgHtmlReportTemplate.InstitutionId), CanBeNull = true)]
        public IEnumerable<OrgHtmlReportTemplate>? OrgHtmlReportTemplates { get; set; }

        /// <summary>
        /// FK_ORG_ACCS_NRS_INSTS_INSTS
        /// </summary>
        [Association(ThisKey = nameof(Id), OtherKey = nameof(OrgInstitutionAddress.InstitutionId), CanBeNull = true)]
        public IEnumerable<OrgInstitutionAddress>? OrgInstitutionAddresses { get; set; }

        /// <summary>
        /// FK_ORG_INST_RPT_TAGS_ORG_INSTTNS
        /// </summary>
        [Association(ThisKey = nameof(Id), OtherKey = nameof(OrgInstitutionReportTag.InstitutionId), CanBeNull = true)]
        public IEnumerable<OrgInstitutionReportTag>? OrgInstitutionReportTags { get; set; }

        /// <summary>
        /// FK_ORG_INST_USR_SLTS_ORGS_INSTITUTI
        /// </summary>
        [Association(ThisKey = nameof(Id), OtherKey = nameof(OrgInstitutionUserSlot.InstitutionId), CanBeNull = true)]
        public IEnumerable<OrgInstitutionUserSlot>? OrgInstitutionUserSlots { get; set; }

        /// <summary>
        /// FK_ORG_INSTITUTIONS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Models.Org.OrgId), CanBeNull = false)]
        public Org Org { get; set; } = null!;

        /// <summary>
        /// FK_PATIENTS_INSTITUTIONS
        /// </summary>
        [Association(ThisKey = nameof(Id), OtherKey = nameof(Patient.InstitutionId), CanBeNull = true)]
        public IEnumerable<Patient>? Patients { get; set; }

        /// <summary>
        /// FK_STUDY_INSTITUTIONS
        /// </summary>
        [Association(ThisKey = nameof(Id), OtherKey = nameof(Study.InstitutionId), CanBeNull = true)]
        public IEnumerable<Study>? Studies { get; set; }

        #endregion
    }
}
