/*
 * Maps one row of the ORGS table for linq2db. Each scalar property has a Column attribute giving
 * the column name, database type and nullability, and SQL is built from those attributes, not from
 * the property names. Most settings are nullable bools, so each can be true, false or unset;
 * OrgId, the three Last counters and IsDeletionServiceEnabled are NotNull and start at null!, 0 or
 * false. The navigation properties are not columns: all but one join OrgId to an OrgId or
 * ReportingOrgId on the related type, and PortalPatientDb joins PortalPatientDbid to a patient's
 * PatientDbid. They are filled only when a query uses them or asks linq2db to load them, so on a
 * plain fetch they stay null, and OrgAddresses is a single object rather than a collection.
 */
using System;
using System.Collections.Generic;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db.Models
{
    /// <summary>
    /// OrgRecord
    /// </summary>
    [Table("ORGS")]
    public class Org
    {
        #region ORG_ID

        /// <summary>
        /// Text primary key that every association in this class joins on; changing its type or
        /// length affects all dependent tables.
        /// </summary>
        [Column("ORG_ID", DbType = "VARCHAR2(255)", IsPrimaryKey = true), NotNull]
        public string OrgId { get; set; } = null!;

        #endregion

        #region NAME

        /// <summary>
        /// Optional display name. Both the Nullable attribute and the string? type allow null, so a
        /// row with no name reads back as null, and a new Org inserts NULL unless Name is set.
        /// DbType declares a width of up to 255 characters.
        /// </summary>
        [Column("NAME", DbType = "VARCHAR2(255)"), Nullable]
        public string? Name { get; set; }

        #endregion

        #region SHORT_NAME

        /// <summary>
        /// Declared as VARCHAR2(50), a fifth of Name's 255, so a value taken from Name can be too
        /// long for this column. For example, a 60-character Name copied here is wider than the
        /// declared 50. Null is allowed on both the C# side and the column side.
        /// </summary>
        [Column("SHORT_NAME", DbType = "VARCHAR2(50)"), Nullable]
        public string? ShortName { get; set; }

        #endregion

        #region RIS_NEW_LINE_CHAR

        /// <summary>
        /// Mapped as nullable in the database but declared non-nullable in C#, so reads can yield
        /// null despite the type.
        /// </summary>
        [Column("RIS_NEW_LINE_CHAR", DbType = "VARCHAR2(1)"), Nullable]
        public string RisNewLineChar { get; set; }  = null!;

        #endregion

        #region RISPID_PREFIX

        /// <summary>
        /// Same mismatch as above: the column may hold null although the property type says
        /// otherwise.
        /// </summary>
        [Column("RISPID_PREFIX", DbType = "VARCHAR2(100)"), Nullable]
        public string RispidPrefix { get; set; }  = null!;

        #endregion

        #region RIS_EXAM_ID_PREFIX

        /// <summary>
        /// As with the two prefixes above, the null! initializer leaves a newly constructed Org
        /// holding null here. Inserting one without setting this property therefore writes NULL,
        /// and the Nullable attribute is what permits that write.
        /// </summary>
        [Column("RIS_EXAM_ID_PREFIX", DbType = "VARCHAR2(100)"), Nullable]
        public string RisExamIdPrefix { get; set; } = null!;

        #endregion

        #region REMOVE_INBOUND_RISPID_PREFIX

        /// <summary>
        /// The four prefix-removal flags are tri-state; null is distinct from false and callers
        /// must treat it explicitly.
        /// </summary>
        [Column("REMOVE_INBOUND_RISPID_PREFIX", DbType = "bool"), Nullable]
        public bool? RemoveInboundRispidPrefix { get; set; }

        #endregion

        #region REMOVE_OUTBOUND_RISPID_PREFIX

        /// <summary>
        /// Tri-state like its inbound counterpart. A test written as RemoveOutboundRispidPrefix ==
        /// true treats null as off, while != false treats null as on, so the two forms differ only
        /// for rows holding NULL. A new Org starts with null because the property has no
        /// initializer.
        /// </summary>
        [Column("REMOVE_OUTBOUND_RISPID_PREFIX", DbType = "bool"), Nullable]
        public bool? RemoveOutboundRispidPrefix { get; set; }

        #endregion

        #region REMOVE_INBOUND_RIS_EXAM_ID_PREFIX

        /// <summary>
        /// The column name is shortened, so the C# name and column name differ; keep both when
        /// renaming.
        /// </summary>
        [Column("REMOVE_INBOUND_RIS_EXAM_ID_PREF", DbType = "bool"), Nullable]
        public bool? RemoveInboundRisExamIdPrefix { get; set; }

        #endregion

        #region REMOVE_OUTBOUND_RIS_EXAM_ID_PREFIX

        /// <summary>
        /// The attribute gives the column the same shortened PREF ending as the inbound flag.
        /// linq2db builds SQL from the attribute text, so hand-written SQL must use that spelling
        /// and not one derived from the property name.
        /// </summary>
        [Column("REMOVE_OUTBOUND_RIS_EXAM_ID_PREF", DbType = "bool"), Nullable]
        public bool? RemoveOutboundRisExamIdPrefix { get; set; }

        #endregion

        #region RIS_EVENT_REPORTNG (actually RIS_EVENT_REPORTING)

        /// <summary>
        /// The region label spells the name differently from the column; the column name here is
        /// the one used.
        /// </summary>
        [Column("RIS_EVENT_REPORTING", DbType = "bool"), Nullable]
        public bool? RisEventReporting { get; set; }

        #endregion

        #region PREVIOUS_PATIENT_MATCHING

        /// <summary>
        /// Stored separately from PreviousPatientMatchingIDs below, and this mapping does not tie
        /// the two. A row may have the flag true with a null id list, or a filled list with the
        /// flag false or null.
        /// </summary>
        [Column("PREVIOUS_PATIENT_MATCHING", DbType = "bool"), Nullable]
        public bool? PreviousPatientMatching { get; set; }

        #endregion

        #region PREVIOUS_PATIENT_MATCHING_IDS

        /// <summary>
        /// Free-text list with no length given in the type; parsing of its contents happens
        /// elsewhere.
        /// </summary>
        [Column("PREVIOUS_PATIENT_MATCHING_IDS", DbType = "VARCHAR2"), Nullable]
        public string? PreviousPatientMatchingIDs { get; set; }

        #endregion

        #region RIS_INST_MATCHING_ENABLED

        /// <summary>
        /// The column name shortens the middle word to INST while the property spells Institution
        /// out. Only the attribute text reaches SQL, so LINQ queries on the property work, but raw
        /// SQL needs RIS_INST_MATCHING_ENABLED.
        /// </summary>
        [Column("RIS_INST_MATCHING_ENABLED", DbType = "bool"), Nullable]
        public bool? RisInstitutionMatchingEnabled { get; set; }

        #endregion

        #region PACS_PHYS_MATCHING

        /// <summary>
        /// The DbType string "bool" is passed to linq2db as written, as it is for every flag here.
        /// The C# type bool? makes the value tri-state on read, so a NULL column arrives as null
        /// rather than false.
        /// </summary>
        [Column("PACS_PHYS_MATCHING", DbType = "bool"), Nullable]
        public bool? PacsPhysMatching { get; set; }

        #endregion

        #region EXCLUDE_DICOMDIR_FOR_DL

        /// <summary>
        /// No initializer, so a new Org carries null and inserts NULL. Code that needs a definite
        /// value can read ExcludeDicomdirForDl ?? false, which gives false for both null and false
        /// and true only when the column holds true.
        /// </summary>
        [Column("EXCLUDE_DICOMDIR_FOR_DL", DbType = "bool"), Nullable]
        public bool? ExcludeDicomdirForDl { get; set; }

        #endregion

        #region IS_RIS_CONFIGURED

        /// <summary>
        /// Tri-state flag. A LINQ filter such as o.IsRisConfigured == true selects only rows
        /// holding true and leaves out rows holding either false or NULL.
        /// </summary>
        [Column("IS_RIS_CONFIGURED", DbType = "bool"), Nullable]
        public bool? IsRisConfigured { get; set; }

        #endregion

        #region IS_GRID_ENABLED

        /// <summary>
        /// Independent of every other flag in this class. Nothing in the mapping derives it from
        /// IsRisConfigured or the matching flags, or checks it against them, so any combination of
        /// their values can be stored.
        /// </summary>
        [Column("IS_GRID_ENABLED", DbType = "bool"), Nullable]
        public bool? IsGridEnabled { get; set; }

        #endregion

        #region IS_PRIVATE_USERS_ENABLED

        /// <summary>
        /// Same shape as the flags around it: a nullable column, a bool? property and no
        /// initializer. GetValueOrDefault() returns false for null, so code that uses it cannot
        /// tell an unset row from one set to false; check HasValue where that difference matters.
        /// </summary>
        [Column("IS_PRIVATE_USERS_ENABLED", DbType = "bool"), Nullable]
        public bool? IsPrivateUsersEnabled { get; set; }

        #endregion

        #region COMPLETE_ORDER_ON_UPLOAD

        /// <summary>
        /// Nullable like its neighbours. Updating the whole object through linq2db writes every
        /// mapped column, so an object holding null here overwrites a stored true or false with
        /// NULL; the stored value is not kept.
        /// </summary>
        [Column("COMPLETE_ORDER_ON_UPLOAD", DbType = "bool"), Nullable]
        public bool? CompleteOrderOnUpload { get; set; }

        #endregion

        #region IS_PRELOADING_ENABLED

        /// <summary>
        /// The property writes PreLoading with a capital L while the column is PRELOADING. The
        /// mapping goes through the attribute, so the difference in case has no effect on the SQL.
        /// </summary>
        [Column("IS_PRELOADING_ENABLED", DbType = "bool"), Nullable]
        public bool? IsPreLoadingEnabled { get; set; }

        #endregion

        #region COMPRESS_ARCHIVE

        /// <summary>
        /// Tri-state. The property has no initializer, so an Org built in code and inserted without
        /// touching this flag stores NULL. IsBackupSecondaryStorage further down differs, because
        /// it starts at false.
        /// </summary>
        [Column("COMPRESS_ARCHIVE", DbType = "bool"), Nullable]
        public bool? CompressArchive { get; set; }

        #endregion

        #region SKIP_VOLUME_CREATION

        /// <summary>
        /// Last of the plain nullable flags before the date column. Reading it into a non-nullable
        /// bool needs an explicit choice such as ?? false or .Value, and .Value throws
        /// InvalidOperationException when the row held NULL.
        /// </summary>
        [Column("SKIP_VOLUME_CREATION", DbType = "bool"), Nullable]
        public bool? SkipVolumeCreation { get; set; }

        #endregion

        #region LAST_ZIP_CHECKER_SERIES_DATE, set to Nullable because bulk copy causes DateTime.MinValue exception

        /// <summary>
        /// Kept nullable because bulk copy fails on DateTime.MinValue, so an unset date must be
        /// sent as null rather than the default value.
        /// </summary>
        [Column("LAST_ZIP_CHECKER_SERIES_DATE", DbType = "DateTime"), Nullable]
        public DateTime? LastZipCheckerSeriesDate { get; set; }

        #endregion

        #region IS_BACKUP_SECONDARY_STORAGE

        /// <summary>
        /// Defaults to false for new objects, but rows read from the database may still hold null.
        /// </summary>
        [Column("IS_BACKUP_SECONDARY_STORAGE", DbType = "bool"), Nullable]
        public bool? IsBackupSecondaryStorage { get; set; } = false;

        #endregion

        #region IS_DELETION_SERVICE_ENABLED

        /// <summary>
        /// Non-nullable in both the database and C#, so inserts always send a value, false by
        /// default.
        /// </summary>
        [Column("IS_DELETION_SERVICE_ENABLED", DbType = "bool"), NotNull]
        public bool IsDeletionServiceEnabled { get; set; } = false;

        #endregion

        #region PATIENT_ID_CREATION_PREFIX

        /// <summary>
        /// Nullable VARCHAR2(100) text, paired by name with LastPatientId. The class keeps the
        /// prefix and the counter in separate columns and does nothing to combine them, so a row
        /// with a null prefix and a counter of, say, 17 is valid.
        /// </summary>
        [Column("PATIENT_ID_CREATION_PREFIX", DbType = "VARCHAR2(100)"), Nullable]
        public string? PatientIdCreationPrefix { get; set; }

        #endregion

        #region STUDY_OUID_CREATION_PREFIX

        /// <summary>
        /// Allowed 50 characters, half of the 100 given to PatientIdCreationPrefix, so a prefix
        /// that fits the patient column can be too long here. Like that prefix it may be null,
        /// while its counter never is.
        /// </summary>
        [Column("STUDY_OUID_CREATION_PREFIX", DbType = "VARCHAR2(50)"), Nullable]
        public string? StudyOuidCreationPrefix { get; set; }

        #endregion

        #region LAST_PATIENT_ID

        /// <summary>
        /// Counter columns LAST_PATIENT_ID, LAST_STUDY_OUID and LAST_ACCESSION_NUMBER start at 0
        /// and are not nullable; each new id is derived from them, so they must not be reset.
        /// </summary>
        [Column("LAST_PATIENT_ID", DbType = "int64"), NotNull]
        public long LastPatientId { get; set; } = 0;

        #endregion

        #region LAST_STUDY_OUID

        /// <summary>
        /// NotNull with a 0 initializer, so inserting a new Org without touching it stores 0 rather
        /// than NULL. As a long it holds values up to 9,223,372,036,854,775,807, and incrementing
        /// past that in unchecked C# wraps to a negative number.
        /// </summary>
        [Column("LAST_STUDY_OUID", DbType = "int64"), NotNull]
        public long LastStudyOuid { get; set; } = 0;

        #endregion

        #region ACCESSION_NUMBER_CREATION_PREFIX

        /// <summary>
        /// A nullable 50-character prefix whose counter, LastAccessionNumber, is NotNull. A row can
        /// therefore hold a counter with no prefix, and a null prefix reads back as null, not as an
        /// empty string.
        /// </summary>
        [Column("ACCESSION_NUMBER_CREATION_PREFIX", DbType = "VARCHAR2(50)"), Nullable]
        public string? AccessionNumberCreationPrefix { get; set; }

        #endregion

        #region LAST_ACCESSION_NUMBER

        /// <summary>
        /// Paired with AccessionNumberCreationPrefix; for example, prefix "AC" and last number 41
        /// would place the next number after 41 under that prefix.
        /// </summary>
        [Column("LAST_ACCESSION_NUMBER", DbType = "int64"), NotNull]
        public long LastAccessionNumber { get; set; } = 0;

        #endregion

        #region IS_BACKUP_SECONDARY_STORAGE_DELETION_ENABLED

        /// <summary>
        /// Has no initializer, unlike IsBackupSecondaryStorage, which starts at false. A new Org
        /// therefore stores false for the backup flag but NULL for this deletion flag unless the
        /// caller sets it.
        /// </summary>
        [Column("IS_BACKUP_SECONDARY_STORAGE_DELETION_ENABLED", DbType = "bool"), Nullable]
        public bool? IsBackupSecondaryStorageDeletionEnabled { get; set; }

        #endregion

        #region IS_AZURE_CLOUD_BACKUP_SECONDARY_STORAGE
        
        /// <summary>
        /// A nullable flag stored independently of IsS3CloudBackupSecondaryStorage and
        /// IsBackupSecondaryStorage. The mapping places no constraint among them, so both cloud
        /// flags may be true at once, or all three may be null.
        /// </summary>
        [Column("IS_AZURE_CLOUD_BACKUP_SECONDARY_STORAGE", DbType = "bool"), Nullable]
        public bool? IsAzureCloudBackupSecondaryStorage { get; set; }

        #endregion
        
        #region IS_DELETION_SERVICE_BASED_ON_STUDY_DATE
        
        /// <summary>
        /// Nullable, while IsDeletionServiceEnabled is a plain bool. A row can therefore hold false
        /// for the service together with true, false or NULL here, and this class enforces no
        /// relation between the two.
        /// </summary>
        [Column("IS_DELETION_SERVICE_BASED_ON_STUDY_DATE", DbType = "bool"), Nullable]
        public bool? IsDeletionServiceBasedOnStudyDate { get; set; }

        #endregion
        
        #region PORTAL_PATIENT_DBID
        
        /// <summary>
        /// Optional link to a patient row by numeric id; see PortalPatientDb below.
        /// </summary>
        [Column("PORTAL_PATIENT_DBID", DbType = "int64"), Nullable]
        public long? PortalPatientDbid { get; set; }

        #endregion

        #region IS_S3_CLOUD_BACKUP_SECONDARY_STORAGE

        /// <summary>
        /// Same tri-state shape as the Azure flag. With no initializer, a new Org inserts NULL here
        /// while IsBackupSecondaryStorage goes in as false.
        /// </summary>
        [Column("IS_S3_CLOUD_BACKUP_SECONDARY_STORAGE", DbType = "bool"), Nullable]
        public bool? IsS3CloudBackupSecondaryStorage { get; set; }

        #endregion

        #region ENABLE_STUDY_ASSIGN_ON_REPORTING

        /// <summary>
        /// The property name is longer than the column name; the column name is the one that must
        /// stay stable.
        /// </summary>
        [Column("ENABLE_STUDY_ASSIGN_ON_REPORTING", DbType = "bool"), Nullable]
        public bool? EnableStudyAssignOnReportingPhysReportSigned { get; set; }

        #endregion
        
        #region INDUSTRY_TYPE

        /// <summary>
        /// Stored as a 16-bit integer; its values are defined outside this mapping.
        /// </summary>
        [Column("INDUSTRY_TYPE", DbType = "int16"), Nullable]
        public short? IndustryType { get; set; }

        #endregion

        #region TIME_CREATED

        /// <summary>
        /// DbType is "timestamp", not the "DateTime" used for LastZipCheckerSeriesDate, so the two
        /// date columns are declared with different database types. There is no initializer, so a
        /// new Org inserts NULL unless the caller fills it in.
        /// </summary>
        [Column("TIME_CREATED", DbType = "timestamp"), Nullable]
        public DateTime? TimeCreated { get; set; } // timestamp

        #endregion
        
        #region SEMBLE_TOKEN

        /// <summary>
        /// Nullable text of up to 255 characters. The mapping reads and writes it as plain text
        /// with no conversion attribute, and its DbType is written in lower case, as is
        /// AdTenantId's below.
        /// </summary>
        [Column("SEMBLE_TOKEN", DbType = "varchar2(255)"), Nullable]
        public string? SembleToken { get; set; }

        #endregion

        #region AdTenantId

        /// <summary>
        /// The region is labelled with the property name, while the attribute maps the column
        /// AD_TENANT_ID; only the attribute text is used in SQL. The column is nullable, so an Org
        /// without a tenant value reads back as null.
        /// </summary>
        [Column("AD_TENANT_ID", DbType = "varchar2(255)"), Nullable]
        public string? AdTenantId { get; set; }

        #endregion

        #region TriageWorklistLastUpdated - We need Nullable to insert without any set value (DbInserter)

        /// <summary>
        /// Kept nullable so DbInserter can insert without a value, yet new objects still start at
        /// DateTimeOffset.MinValue in UTC; mapped to a DateTimeOffset column while the property is
        /// a DateTime.
        /// </summary>
        [Column("TRIAGE_WL_LAST_UPDATED", DbType = "DateTimeOffset"), Nullable]
        public DateTime? TriageWorklistLastUpdated { get; set; } = DateTimeOffset.MinValue.UtcDateTime;

        #endregion

        #region Associations

        /// <summary>
        /// FK_ATNA_AUDIT_MESSAGES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(AtnaAuditMessage.OrgId), CanBeNull = true)]
        public IEnumerable<AtnaAuditMessage>? AtnaAuditMessages { get; set; }

        /// <summary>
        /// FK_AI_CAD_DICOM_ROOT_UIDS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(AiCadDicomRootUid.OrgId), CanBeNull = true)]
        public IEnumerable<AiCadDicomRootUid>? AiCadDicomRootUids { get; set; }

        /// <summary>
        /// FK_APPOINTMENT_CANC_REASONS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(AppointmentCancellationReason.OrgId), CanBeNull = true)]
        public IEnumerable<AppointmentCancellationReason>? AppointmentCancellationReasons { get; set; }

        /// <summary>
        /// FK_APPOINTMENT_DOCTYPES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(AppointmentDocType.OrgId), CanBeNull = true)]
        public IEnumerable<AppointmentDocType>? AppointmentDocTypes { get; set; }

        /// <summary>
        /// FK_APPOINTMENT_EVENTS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(AppointmentEvent.OrgId), CanBeNull = true)]
        public IEnumerable<AppointmentEvent>? AppointmentEvents { get; set; }

        /// <summary>
        /// FK_APPOINTMENT_MATERIALS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(AppointmentMaterial.OrgId), CanBeNull = true)]
        public IEnumerable<AppointmentMaterial>? AppointmentMaterials { get; set; }

        /// <summary>
        /// FK_APPOINTMENT_NOTIFICATIONS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(AppointmentNotification.OrgId), CanBeNull = true)]
        public IEnumerable<AppointmentNotification>? AppointmentNotifications { get; set; }

        /// <summary>
        /// FK_APPOINTMENT_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Appointment.OrgId), CanBeNull = true)]
        public IEnumerable<Appointment>? Appointments { get; set; }

        /// <summary>
        /// FK_BOOKABLE_HOURS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(BookableHour.OrgId), CanBeNull = true)]
        public IEnumerable<BookableHour>? BookableHours { get; set; }

        /// <summary>
        /// FK_CLOSING_HOURS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(ClosingHour.OrgId), CanBeNull = true)]
        public IEnumerable<ClosingHour>? ClosingHours { get; set; }

        /// <summary>
        /// FK_EXAMS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Exam.OrgId), CanBeNull = true)]
        public IEnumerable<Exam>? Exams { get; set; }

        /// <summary>
        /// FK_FLDR_VIEW_USER_PERMIS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(FolderPermission.OrgId), CanBeNull = true)]
        public IEnumerable<FolderPermission>? FolderPermissions { get; set; }

        /// <summary>
        /// FK_GRID_MESSAGES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(GridMessage.OrgId), CanBeNull = true)]
        public IEnumerable<GridMessage>? GridMessages { get; set; }

        /// <summary>
        /// FK_GATEWAYS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Gateway.OrgId), CanBeNull = true)]
        public IEnumerable<Gateway>? Gateways { get; set; }

        /// <summary>
        /// FK_GRP_PERMIS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(GroupPermission.OrgId), CanBeNull = true)]
        public IEnumerable<GroupPermission>? GroupPermissions { get; set; }

        /// <summary>
        /// FK_HL7_OUTGOING_SET_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Hl7OutgoingSetting.OrgId), CanBeNull = true)]
        public IEnumerable<Hl7OutgoingSetting>? Hl7OutgoingSettings { get; set; }

        /// <summary>
        /// FK_HP_HANGING_PROTS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(HpHangingProtocol.OrgId), CanBeNull = true)]
        public IEnumerable<HpHangingProtocol>? HpHangingProtocols { get; set; }

        /// <summary>
        /// FK_HP_HARMONIZATION_MACROS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(HpHarmonisationMacro.OrgId), CanBeNull = true)]
        public IEnumerable<HpHarmonisationMacro>? HpHarmonisationMacros { get; set; }

        /// <summary>
        /// FK_HP_RULE_SETS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(HpRuleSet.OrgId), CanBeNull = true)]
        public IEnumerable<HpRuleSet>? HpRuleSets { get; set; }

        /// <summary>
        /// FK_INTEGRATIONS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Integration.OrgId), CanBeNull = true)]
        public IEnumerable<Integration>? Integrations { get; set; }

        /// <summary>
        /// FK_MATERIAL_VARIANTS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(MaterialVariant.OrgId), CanBeNull = true)]
        public IEnumerable<MaterialVariant>? MaterialVariants { get; set; }

        /// <summary>
        /// FK_MATERIALS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Material.OrgId), CanBeNull = true)]
        public IEnumerable<Material>? Materials { get; set; }

        /// <summary>
        /// FK_MED_REGISTERS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(MedicalRegister.OrgId), CanBeNull = true)]
        public IEnumerable<MedicalRegister>? MedicalRegisters { get; set; }

        /// <summary>
        /// FK_MODALITY_VISIBILITY_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(ModalityVisibility.OrgId), CanBeNull = true)]
        public IEnumerable<ModalityVisibility>? ModalityVisibilities { get; set; }

        /// <summary>
        /// FK_ORG_ACT_MODULE_RULE_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgActiveModuleRuleSet.OrgId), CanBeNull = true)]
        public IEnumerable<OrgActiveModuleRuleSet>? OrgActiveModuleRuleSets { get; set; }

        /// <summary>
        /// FK_ORG_ADDRESSES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgAddress.OrgId), CanBeNull = true)]
        public OrgAddress? OrgAddresses { get; set; }

        /// <summary>
        /// FK_ORG_ARCH_LOCS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgArchiveLocation.OrgId), CanBeNull = true)]
        public IEnumerable<OrgArchiveLocation>? OrgArchiveLocations { get; set; }

        /// <summary>
        /// FK_ORG_CACHED_VIEWER_STATES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgCachedViewerState.OrgId), CanBeNull = true)]
        public IEnumerable<OrgCachedViewerState>? OrgCachedViewerStates { get; set; }

        /// <summary>
        /// FK_ORG_CONTRACT_TAGS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgContractTag.OrgId), CanBeNull = true)]
        public IEnumerable<OrgContractTag>? OrgContractTags { get; set; }

        /// <summary>
        /// FK_ORG_CONTRACTS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgContract.OrgId), CanBeNull = true)]
        public IEnumerable<OrgContract>? OrgContracts { get; set; }

        /// <summary>
        /// FK_ORG_CRITICAL_FINDINGS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgCriticalFinding.OrgId), CanBeNull = true)]
        public IEnumerable<OrgCriticalFinding>? OrgCriticalFindings { get; set; }

        /// <summary>
        /// FK_ORG_DATA_ROUTES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgDataRoute.OrgId), CanBeNull = true)]
        public IEnumerable<OrgDataRoute>? OrgDataRoutes { get; set; }

        /// <summary>
        /// FK_ORG_GLB_ENTY_SETS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgGlobalEntitySetting.OrgId), CanBeNull = true)]
        public IEnumerable<OrgGlobalEntitySetting>? OrgGlobalEntitySettings { get; set; }

        /// <summary>
        /// FK_ORG_HL7_MESSAGES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgHl7Message.OrgId), CanBeNull = true)]
        public IEnumerable<OrgHl7Message>? OrgHl7Messages { get; set; }

        /// <summary>
        /// FK_ORG_HTML_ORDER_TEMPS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgHtmlOrderTemplate.OrgId), CanBeNull = true)]
        public IEnumerable<OrgHtmlOrderTemplate>? OrgHtmlOrderTemplates { get; set; }

        /// <summary>
        /// FK_ORG_HTML_REPORT_TEMPS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgHtmlReportTemplate.OrgId), CanBeNull = true)]
        public IEnumerable<OrgHtmlReportTemplate>? OrgHtmlReportTemplates { get; set; }

        /// <summary>
        /// FK_ORG_INSTITUTIONS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgInstitution.OrgId), CanBeNull = true)]
        public IEnumerable<OrgInstitution>? OrgInstitutions { get; set; }

        /// <summary>
        /// FK_ORG_NODES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgNode.OrgId), CanBeNull = true)]
        public IEnumerable<OrgNode>? OrgNodes { get; set; }

        /// <summary>
        /// FK_ORGS_PP_INTEGRATIONS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgPpIntegration.OrgId), CanBeNull = true)]
        public IEnumerable<OrgPpIntegration>? OrgPpIntegrations { get; set; }

        /// <summary>
        /// FK_ORG_PR_SETS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgPeerReviewSetting.OrgId), CanBeNull = true)]
        public IEnumerable<OrgPeerReviewSetting>? OrgPeerReviewSettings { get; set; }

        /// <summary>
        /// FK_ORG_PERMISSIONS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgPermission.OrgId), CanBeNull = true)]
        public IEnumerable<OrgPermission>? OrgPermissions { get; set; }

        /// <summary>
        /// FK_ORG_RIS_STUDY_OBS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgRisStudyOb.OrgId), CanBeNull = true)]
        public IEnumerable<OrgRisStudyOb>? OrgRisStudyObs { get; set; }

        /// <summary>
        /// FK_ORG_RIS_STUDY_ORDERS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgRisStudyOrder.OrgId), CanBeNull = true)]
        public IEnumerable<OrgRisStudyOrder>? OrgRisStudyOrders { get; set; }

        /// <summary>
        /// FK_ORG_SETTINGS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgSetting.OrgId), CanBeNull = true)]
        public IEnumerable<OrgSetting>? OrgSettings { get; set; }

        /// <summary>
        /// FK_ORG_STATUSES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgStatus.OrgId), CanBeNull = true)]
        public IEnumerable<OrgStatus>? OrgStatuses { get; set; }

        /// <summary>
        /// FK_ORG_STUDY_OUIDS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgStudyOuid.OrgId), CanBeNull = true)]
        public IEnumerable<OrgStudyOuid>? OrgStudyOuids { get; set; }

        /// <summary>
        /// FK_ORG_QUAL_CONCERN_TYPES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgQualityConcernType.OrgId), CanBeNull = true)]
        public IEnumerable<OrgQualityConcernType>? OrgQualityConcernTypes { get; set; }

        /// <summary>
        /// FK_ORG_STU_REPORT_TEMPS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgStudyReportTemplate.OrgId), CanBeNull = true)]
        public IEnumerable<OrgStudyReportTemplate>? OrgStudyReportTemplates { get; set; }

        /// <summary>
        /// FK_ORG_WORKLISTS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgWorklist.OrgId), CanBeNull = true)]
        public IEnumerable<OrgWorklist>? OrgWorklists { get; set; }

        /// <summary>
        /// FK_ORGS_MODULE_SETTINGS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(OrgModuleSetting.OrgId), CanBeNull = true)]
        public IEnumerable<OrgModuleSetting>? OrgModuleSettings { get; set; }

        /// <summary>
        /// FK_ORGS_PATIENTS_DBID
        /// </summary>
        [Association(ThisKey = nameof(PortalPatientDbid), OtherKey = nameof(Patient.PatientDbid), CanBeNull = true)]
        public Patient? PortalPatientDb { get; set; }

        /// <summary>
        /// FK_PP_ADDITIONAL_REG_FIELDS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(PpAdditionalRegField.OrgId), CanBeNull = true)]
        public IEnumerable<PpAdditionalRegField>? PpAdditionalRegFields { get; set; }

        /// <summary>
        /// FK_PP_PORTAL_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(PatientPortal.OrgId), CanBeNull = true)]
        public IEnumerable<PatientPortal>? PatientPortals { get; set; }

        /// <summary>
        /// FK_PATIENTS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Patient.OrgId), CanBeNull = true)]
        public IEnumerable<Patient>? Patients { get; set; }

        /// <summary>
        /// FK_PEER_REVIEW_SCHEME_GROUP_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(PeerReviewSchemeGroup.OrgId), CanBeNull = true)]
        public IEnumerable<PeerReviewSchemeGroup>? PeerReviewSchemeGroups { get; set; }

        /// <summary>
        /// FK_PEER_REVIEW_SCHEMES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(PeerReviewScheme.OrgId), CanBeNull = true)]
        public IEnumerable<PeerReviewScheme>? PeerReviewSchemes { get; set; }

        /// <summary>
        /// FK_PEER_REVIEWS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(PeerReview.OrgId), CanBeNull = true)]
        public IEnumerable<PeerReview>? PeerReviews { get; set; }

        /// <summary>
        /// FK_PERMISSIONS_GRPS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(PermissionsGroup.OrgId), CanBeNull = true)]
        public IEnumerable<PermissionsGroup>? PermissionsGroups { get; set; }

        /// <summary>
        /// FK_PREPARATIONS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Preparation.OrgId), CanBeNull = true)]
        public IEnumerable<Preparation>? Preparations { get; set; }

        /// <summary>
        /// FK_PROCEDURES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Procedure.OrgId), CanBeNull = true)]
        public IEnumerable<Procedure>? Procedures { get; set; }

        /// <summary>
        /// FK_RAD_SPECIALTY_TYPES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(RadSpecialtyType.OrgId), CanBeNull = true)]
        public IEnumerable<RadSpecialtyType>? RadSpecialtyTypes { get; set; }

        /// <summary>
        /// FK_RPDICT_AUDIOS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(RadpairDictatedAudio.OrgId), CanBeNull = true)]
        public IEnumerable<RadpairDictatedAudio>? RadpairDictatedAudios { get; set; }

        /// <summary>
        /// FK_REASONS_FOR_REPORTS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(ReasonsForReport.OrgId), CanBeNull = true)]
        public IEnumerable<ReasonsForReport>? ReasonsForReports { get; set; }

        /// <summary>
        /// FK_REJECT_ASSIGN_REASONS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(RejectAssignReason.OrgId), CanBeNull = true)]
        public IEnumerable<RejectAssignReason>? RejectAssignReasons { get; set; }

        /// <summary>
        /// FK_RESOURCE_TYPES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(ResourceType.OrgId), CanBeNull = true)]
        public IEnumerable<ResourceType>? ResourceTypes { get; set; }

        /// <summary>
        /// FK_SCOT_ITEMS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(ScotItem.OrgId), CanBeNull = true)]
        public IEnumerable<ScotItem>? ScotItems { get; set; }

        /// <summary>
        /// FK_SAFETY_QUESTIONS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(SafetyQuestion.OrgId), CanBeNull = true)]
        public IEnumerable<SafetyQuestion>? SafetyQuestions { get; set; }

        /// <summary>
        /// FK_SCHEDULER_BOOKMARKS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(SchedulerBookmark.OrgId), CanBeNull = true)]
        public IEnumerable<SchedulerBookmark>? SchedulerBookmarks { get; set; }

        /// <summary>
        /// FK_SITES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Site.OrgId), CanBeNull = true)]
        public IEnumerable<Site>? Sites { get; set; }

        /// <summary>
        /// FK_STORAGE_COMMIT_REQUEST_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(StorageCommitRequest.OrgId), CanBeNull = true)]
        public IEnumerable<StorageCommitRequest>? StorageCommitRequests { get; set; }

        /// <summary>
        /// FK_STUDY_MODALITIES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(StudyModality.OrgId), CanBeNull = true)]
        public IEnumerable<StudyModality>? StudyModalities { get; set; }

        /// <summary>
        /// FK_STUDY_NOTES_TAGS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(StudyNotesTag.OrgId), CanBeNull = true)]
        public IEnumerable<StudyNotesTag>? StudyNotesTags { get; set; }

        /// <summary>
        /// FK_STUDY_NOTES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(StudyNote.OrgId), CanBeNull = true)]
        public IEnumerable<StudyNote>? StudyNotes { get; set; }

        /// <summary>
        /// FK_STUDY_NOTIFICATIONS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(StudyNotification.OrgId), CanBeNull = true)]
        public IEnumerable<StudyNotification>? StudyNotifications { get; set; }

        /// <summary>
        /// FK_STUDY_ORG_ARCH_LOC_BU_DEL_DATES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(StudyOrgArchiveLocationBackupDeletionDate.OrgId), CanBeNull = true)]
        public IEnumerable<StudyOrgArchiveLocationBackupDeletionDate>? StudyOrgArchiveLocationBackupDeletionDates { get; set; }

        /// <summary>
        /// FK_STUDY_QUALITY_CONCERNS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(StudyQualityConcern.ReportingOrgId), CanBeNull = true)]
        public IEnumerable<StudyQualityConcern>? StudyQualityConcerns { get; set; }

        /// <summary>
        /// FK_STUDY_REPORTS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(StudyReport.ReportingOrgId), CanBeNull = true)]
        public IEnumerable<StudyReport>? StudyReports { get; set; }

        /// <summary>
        /// FK_STUDY_STUDY_TYPES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(StudyStudyType.OrgId), CanBeNull = true)]
        public IEnumerable<StudyStudyType>? StudyStudyTypes { get; set; }

        /// <summary>
        /// FK_STUDY_THREAD_USERS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(StudyThreadUser.OrgId), CanBeNull = true)]
        public IEnumerable<StudyThreadUser>? StudyThreadUsers { get; set; }

        /// <summary>
        /// FK_STUDY_THREADS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(StudyThread.OrgId), CanBeNull = true)]
        public IEnumerable<StudyThread>? StudyThreads { get; set; }

        /// <summary>
        /// FK_STUDY_TYPES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(StudyType.OrgId), CanBeNull = true)]
        public IEnumerable<StudyType>? StudyTypes { get; set; }

        /// <summary>
        /// FK_STUDY_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Study.OrgId), CanBeNull = true)]
        public IEnumerable<Study>? Studies { get; set; }

        /// <summary>
        /// FK_SYMBOLS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(Symbol.OrgId), CanBeNull = true)]
        public IEnumerable<Symbol>? Symbols { get; set; }

        /// <summary>
        /// FK_TR_AUTO_ALLOCATION_JOBS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(TrAutoAllocationJob.OrgId), CanBeNull = true)]
        public IEnumerable<TrAutoAllocationJob>? TrAutoAllocationJobs { get; set; }

        /// <summary>
        /// FK_TRDLGY_PROVIDERS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(TeleradiologyProvider.OrgId), CanBeNull = true)]
        public IEnumerable<TeleradiologyProvider>? TeleradiologyProviders { get; set; }

        /// <summary>
        /// FK_TRDLGY_SUBSCR_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(TeleradiologySubscription.OrgId), CanBeNull = true)]
        public IEnumerable<TeleradiologySubscription>? TeleradiologySubscriptions { get; set; }

        /// <summary>
        /// FK_USR_NTFY_FWRDS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(UserNotificationForward.OrgId), CanBeNull = true)]
        public IEnumerable<UserNotificationForward>? UserNotificationForwards { get; set; }

        /// <summary>
        /// FK_USR_PR_SETS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(UserPrSetting.OrgId), CanBeNull = true)]
        public IEnumerable<UserPrSetting>? UserPrSettings { get; set; }

        /// <summary>
        /// USER_SLOT_ARBITRATION_MODALITIES_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(UserSlotArbitrationModality.OrgId), CanBeNull = true)]
        public IEnumerable<UserSlotArbitrationModality>? UserSlotArbitrationModalities { get; set; }

        /// <summary>
        /// FK_USER_SLOTS_PERMISSIONS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(UserSlotPermission.OrgId), CanBeNull = true)]
        public IEnumerable<UserSlotPermission>? UserSlotPermissions { get; set; }

        /// <summary>
        /// FK_USR_SLOT_RPRT_FOR_CNT_TAG_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(UserSlotReportingForContractTag.OrgId), CanBeNull = true)]
        public IEnumerable<UserSlotReportingForContractTag>? UserSlotReportingForContractTags { get; set; }

        /// <summary>
        /// FK_USER_SLOTS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(UserSlot.OrgId), CanBeNull = true)]
        public IEnumerable<UserSlot>? UserSlots { get; set; }

        /// <summary>
        /// FK_USER_WORKING_HOURS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(UserWorkingHour.OrgId), CanBeNull = true)]
        public IEnumerable<UserWorkingHour>? UserWorkingHours { get; set; }

        /// <summary>
        /// FK_VIEWER_INTEGRATIONS_ORGS
        /// </summary>
        [Association(ThisKey = nameof(OrgId), OtherKey = nameof(ViewerIntegration.OrgId), CanBeNull = true)]
        public IEnumerable<ViewerIntegration>? ViewerIntegrations { get; set; }

        #endregion
    }
}
