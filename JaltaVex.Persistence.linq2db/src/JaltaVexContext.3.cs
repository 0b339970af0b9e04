/*
 * Exposes database tables as query roots on this partial declaration of a linq2db DataConnection
 * subclass. Each property calls GetTable<T>() on every read and keeps nothing in a field, so
 * reading one does not touch the database. It only yields an ITable<T> bound to this connection.
 * SQL is sent only when a query built from that table is enumerated or a table-level operation is
 * executed. Because every table here belongs to the same connection, queries that combine several
 * of these properties run on that one connection, together with any transaction open on it.
 */
using LinqToDB;
using LinqToDB.Mapping;
using LinqToDB.Data;
using JaltaVex.Persistence.linq2db.Models;

namespace JaltaVex.Persistence.linq2db
{
	public partial class JaltaVexContext : DataConnection
	{
		/// <summary>
		/// The table name and column layout come from the linq2db mapping of the type argument, not
		/// from the property name. Renaming a property here changes the C# surface but not the
		/// generated SQL.
		/// </summary>
		public ITable<OrgModuleSetting> OrgModuleSettings { get { return this.GetTable<OrgModuleSetting>(); } }
		/// <summary>
		/// A fresh table object is returned on every access, so an option applied to one instance
		/// affects only queries built from that instance. For example, a schema or table name
		/// override made with the linq2db extension methods does not carry over to the next read of
		/// OrgNodes.
		/// </summary>
		public ITable<OrgNode> OrgNodes { get { return this.GetTable<OrgNode>(); } }
		public ITable<OrgPpIntegration> OrgPpIntegrations { get { return this.GetTable<OrgPpIntegration>(); } }
		public ITable<OrgPeerReviewSetting> OrgPeerReviewSettings { get { return this.GetTable<OrgPeerReviewSetting>(); } }
		public ITable<OrgPermission> OrgPermissions { get { return this.GetTable<OrgPermission>(); } }
		public ITable<OrgQualityConcernType> OrgQualityConcernTypes { get { return this.GetTable<OrgQualityConcernType>(); } }
		/// <summary>
		/// Names such as OrgRisStudyObs and OrgStudyOuids follow their model types exactly. When
		/// tracing usages, search by the type argument as well as the property.
		/// </summary>
		public ITable<OrgRisStudyOb> OrgRisStudyObs { get { return this.GetTable<OrgRisStudyOb>(); } }
		public ITable<OrgRisStudyOrder> OrgRisStudyOrders { get { return this.GetTable<OrgRisStudyOrder>(); } }
		public ITable<OrgSetting> OrgSettings { get { return this.GetTable<OrgSetting>(); } }
		/// <summary>
		/// The plural property name is formed separately from the type name here: OrgStatus becomes
		/// OrgStatuses. Mapping always follows the type argument, so callers can rely on either
		/// name to find the same table.
		/// </summary>
		public ITable<OrgStatus> OrgStatuses { get { return this.GetTable<OrgStatus>(); } }
		public ITable<OrgStudyOuid> OrgStudyOuids { get { return this.GetTable<OrgStudyOuid>(); } }
		public ITable<OrgStudyReportTemplate> OrgStudyReportTemplates { get { return this.GetTable<OrgStudyReportTemplate>(); } }
		public ITable<OrgTag> OrgTags { get { return this.GetTable<OrgTag>(); } }
		public ITable<OrgWorklistRole> OrgWorklistRoles { get { return this.GetTable<OrgWorklistRole>(); } }
		public ITable<OrgWorklistUser> OrgWorklistUsers { get { return this.GetTable<OrgWorklistUser>(); } }
		public ITable<OrgWorklist> OrgWorklists { get { return this.GetTable<OrgWorklist>(); } }
		public ITable<PpAdditionalRegField> PpAdditionalRegFields { get { return this.GetTable<PpAdditionalRegField>(); } }
		/// <summary>
		/// Using two of these properties in one LINQ expression lets linq2db translate the
		/// combination into a single statement, for example filtering Patients by rows in
		/// PatientAddresses. Materializing one table first and then querying the other moves that
		/// work into memory.
		/// </summary>
		public ITable<Patient> Patients { get { return this.GetTable<Patient>(); } }
		public ITable<PatientAddress> PatientAddresses { get { return this.GetTable<PatientAddress>(); } }
		public ITable<PatientAuditSnapshot> PatientAuditSnapshots { get { return this.GetTable<PatientAuditSnapshot>(); } }
		public ITable<PatientContactNum> PatientContactNums { get { return this.GetTable<PatientContactNum>(); } }
		public ITable<PatientDetail> PatientDetails { get { return this.GetTable<PatientDetail>(); } }
		public ITable<PatientDocument> PatientDocuments { get { return this.GetTable<PatientDocument>(); } }
		public ITable<PatientNote> PatientNotes { get { return this.GetTable<PatientNote>(); } }
		public ITable<PatientPortal> PatientPortals { get { return this.GetTable<PatientPortal>(); } }
		public ITable<PatientPortalLinkedRecord> PatientPortalLinkedRecords { get { return this.GetTable<PatientPortalLinkedRecord>(); } }
		public ITable<PatientPortalLog> PatientPortalLogs { get { return this.GetTable<PatientPortalLog>(); } }
		/// <summary>
		/// Each read of a property is cheap because no query runs. Still, holding the returned
		/// table beyond the lifetime of this context leaves it tied to a connection that may
		/// already be disposed.
		/// </summary>
		public ITable<PatientRehydrationNotification> PatientRehydrationNotifications { get { return this.GetTable<PatientRehydrationNotification>(); } }
		public ITable<PatientSmsDestination> PatientSmsDestinations { get { return this.GetTable<PatientSmsDestination>(); } }
		public ITable<PeerReviewResult> PeerReviewResults { get { return this.GetTable<PeerReviewResult>(); } }
		public ITable<PeerReviewSchemeGroup> PeerReviewSchemeGroups { get { return this.GetTable<PeerReviewSchemeGroup>(); } }
		public ITable<PeerReviewScheme> PeerReviewSchemes { get { return this.GetTable<PeerReviewScheme>(); } }
		public ITable<PeerReviewValidationRule> PeerReviewValidationRules { get { return this.GetTable<PeerReviewValidationRule>(); } }
		public ITable<PeerReview> PeerReviews { get { return this.GetTable<PeerReview>(); } }
		public ITable<PermissionsGroup> PermissionsGroups { get { return this.GetTable<PermissionsGroup>(); } }
		public ITable<PermissionsGroupsUser> PermissionsGroupsUsers { get { return this.GetTable<PermissionsGroupsUser>(); } }
		/// <summary>
		/// The plural property PostProcessingJobData is backed by the singular model type
		/// PostProcessingJobDatum. Code that refers to the type directly must use the singular
		/// name.
		/// </summary>
		public ITable<PostProcessingJobDatum> PostProcessingJobData { get { return this.GetTable<PostProcessingJobDatum>(); } }
		public ITable<PostProcessingJob> PostProcessingJobs { get { return this.GetTable<PostProcessingJob>(); } }
		public ITable<Preparation> Preparations { get { return this.GetTable<Preparation>(); } }
		public ITable<GalmeRenSeriesInfo> GalmeRenSeriesInfos { get { return this.GetTable<GalmeRenSeriesInfo>(); } }
		public ITable<GalmeRenUserSlotSitePermission> GalmeRenUserSlotSitePermissions { get { return this.GetTable<GalmeRenUserSlotSitePermission>(); } }
		public ITable<ProcedurePreparation> ProcedurePreparations { get { return this.GetTable<ProcedurePreparation>(); } }
		public ITable<ProcedureResource> ProcedureResources { get { return this.GetTable<ProcedureResource>(); } }
		public ITable<ProcedureSafetyQuestion> ProcedureSafetyQuestions { get { return this.GetTable<ProcedureSafetyQuestion>(); } }
		public ITable<ProcedureSpeciality> ProcedureSpecialities { get { return this.GetTable<ProcedureSpeciality>(); } }
		public ITable<Procedure> Procedures { get { return this.GetTable<Procedure>(); } }
		public ITable<RadSpecialtyType> RadSpecialtyTypes { get { return this.GetTable<RadSpecialtyType>(); } }
		/// <summary>
		/// Inserting, updating or deleting a single entity through the context picks the table from
		/// the entity's mapped type. These properties are therefore needed only for queries and for
		/// set-based operations on a filtered table.
		/// </summary>
		public ITable<RadpairDictatedAudio> RadpairDictatedAudios { get { return this.GetTable<RadpairDictatedAudio>(); } }
		public ITable<ReasonsForReport> ReasonsForReports { get { return this.GetTable<ReasonsForReport>(); } }
		public ITable<RejectAssignReason> RejectAssignReasons { get { return this.GetTable<RejectAssignReason>(); } }
		public ITable<RejectedStudyReportingAudit> RejectedStudyReportingAudits { get { return this.GetTable<RejectedStudyReportingAudit>(); } }
		public ITable<ReportSendAudit> ReportSendAudits { get { return this.GetTable<ReportSendAudit>(); } }
		public ITable<ResourceModality> ResourceModalities { get { return this.GetTable<ResourceModality>(); } }
		public ITable<ResourceType> ResourceTypes { get { return this.GetTable<ResourceType>(); } }
		public ITable<Resource> Resources { get { return this.GetTable<Resource>(); } }
		public ITable<Role> Roles { get { return this.GetTable<Role>(); } }
		public ITable<ScotItem> ScotItems { get { return this.GetTable<ScotItem>(); } }
		public ITable<SmsDestination> SmsDestinations { get { return this.GetTable<SmsDestination>(); } }
		public ITable<SmsMessage> SmsMessages { get { return this.GetTable<SmsMessage>(); } }
		public ITable<SwVersion> SwVersions { get { return this.GetTable<SwVersion>(); } }
		public ITable<SafetyQuestionAnswer> SafetyQuestionAnswers { get { return this.GetTable<SafetyQuestionAnswer>(); } }
		public ITable<SafetyQuestionChoice> SafetyQuestionChoices { get { return this.GetTable<SafetyQuestionChoice>(); } }
		public ITable<SafetyQuestion> SafetyQuestions { get { return this.GetTable<SafetyQuestion>(); } }
		public ITable<SchedulerBookmark> SchedulerBookmarks { get { return this.GetTable<SchedulerBookmark>(); } }
		public ITable<SearchName> SearchNames { get { return this.GetTable<SearchName>(); } }
		/// <summary>
		/// The property shares its name with its model type. Inside the generic argument, Series
		/// resolves to the model type, while as an expression inside this class it refers to this
		/// property. Reaching static members of the model type from this class therefore needs a
		/// qualified name.
		/// </summary>
		public ITable<Series> Series { get { return this.GetTable<Series>(); } }
		public ITable<SeriesImage> SeriesImages { get { return this.GetTable<SeriesImage>(); } }
		public ITable<Site> Sites { get { return this.GetTable<Site>(); } }
		public ITable<SiteNotificationSubscriber> SiteNotificationSubscribers { get { return this.GetTable<SiteNotificationSubscriber>(); } }
		public ITable<SiteNotification> SiteNotifications { get { return this.GetTable<SiteNotification>(); } }
		public ITable<StorageCommitImage> StorageCommitImages { get { return this.GetTable<StorageCommitImage>(); } }
		public ITable<StorageCommitRequest> StorageCommitRequests { get { return this.GetTable<StorageCommitRequest>(); } }
		/// <summary>
		/// Filtering, projecting or counting on Studies is composed into SQL before execution.
		/// Calling a method linq2db cannot translate inside such an expression makes the query fail
		/// when it runs, not when it is built.
		/// </summary>
		public ITable<Study> Studies { get { return this.GetTable<Study>(); } }
		public ITable<StudyAiResult> StudyAiResults { get { return this.GetTable<StudyAiResult>(); } }
		public ITable<StudyAuditSnapshot> StudyAuditSnapshots { get { return this.GetTable<StudyAuditSnapshot>(); } }
		public ITable<StudyDictatedAudio> StudyDictatedAudios { get { return this.GetTable<StudyDictatedAudio>(); } }
		public ITable<StudyDocument> StudyDocuments { get { return this.GetTable<StudyDocument>(); } }
		public ITable<StudyGlobalEntity> StudyGlobalEntities { get { return this.GetTable<StudyGlobalEntity>(); } }
		public ITable<StudyMessage> StudyMessages { get { return this.GetTable<StudyMessage>(); } }
		public ITable<StudyModality> StudyModalities { get { return this.GetTable<StudyModality>(); } }
		public ITable<StudyNode> StudyNodes { get { return this.GetTable<StudyNode>(); } }
		public ITable<StudyNote> StudyNotes { get { return this.GetTable<StudyNote>(); } }
		public ITable<StudyNotesTag> StudyNotesTags { get { return this.GetTable<StudyNotesTag>(); } }
		public ITable<StudyNotification> StudyNotifications { get { return this.GetTable<StudyNotification>(); } }
		/// <summary>
		/// The archive-location tables from here through StudyOrgArchiveLocations are separate
		/// mapped types. Their relations exist only as far as the model mappings declare them, and
		/// nothing in this class links them.
		/// </summary>
		public ITable<StudyOrgArchiveBlobEventDetail> StudyOrgArchiveBlobEventDetails { get { return this.GetTable<StudyOrgArchiveBlobEventDetail>(); } }
		public ITable<StudyOrgArchiveLocationBackupDeletionDate> StudyOrgArchiveLocationBackupDeletionDates { get { return this.GetTable<StudyOrgArchiveLocationBackupDeletionDate>(); } }
		public ITable<StudyOrgArchiveLocationRehydration> StudyOrgArchiveLocationRehydrations { get { return this.GetTable<StudyOrgArchiveLocationRehydration>(); } }
		public ITable<StudyOrgArchiveLocation> StudyOrgArchiveLocations { get { return this.GetTable<StudyOrgArchiveLocation>(); } }
		public ITable<StudyPrior> StudyPriors { get { return this.GetTable<StudyPrior>(); } }
		public ITable<StudyQualityConcern> StudyQualityConcerns { get { return this.GetTable<StudyQualityConcern>(); } }
		public ITable<StudyQuarantine> StudyQuarantines { get { return this.GetTable<StudyQuarantine>(); } }
		public ITable<StudyReportDiseaseCode> StudyReportDiseaseCodes { get { return this.GetTable<StudyReportDiseaseCode>(); } }
		public ITable<StudyReportSnapShot> StudyReportSnapShots { get { return this.GetTable<StudyReportSnapShot>(); } }
		public ITable<StudyReport> StudyReports { get { return this.GetTable<StudyReport>(); } }
		public ITable<StudyReportsJoin> StudyReportsJoins { get { return this.GetTable<StudyReportsJoin>(); } }
		/// <summary>
		/// Property and type names keep their embedded acronyms as they appear on the model type,
		/// so StudyS3BackupMigrations maps to StudyS3BackupMigration unchanged.
		/// </summary>
		public ITable<StudyS3BackupMigration> StudyS3BackupMigrations { get { return this.GetTable<StudyS3BackupMigration>(); } }
		public ITable<StudySecondOpinionStatus> StudySecondOpinionStatuses { get { return this.GetTable<StudySecondOpinionStatus>(); } }
		public ITable<StudySnapShot> StudySnapShots { get { return this.GetTable<StudySnapShot>(); } }
		public ITable<StudyStudyModality> StudyStudyModalities { get { return this.GetTable<StudyStudyModality>(); } }
		public ITable<StudyStudyType> StudyStudyTypes { get { return this.GetTable<StudyStudyType>(); } }
		/// <summary>
		/// Adding a table means adding a mapped model type and, for convenience, a property of the
		/// same form. Calling GetTable&lt;T&gt;() directly on the context gives an equivalent table
		/// object without a property.
		/// </summary>
		public ITable<StudyThreadUser> StudyThreadUsers { get { return this.GetTable<StudyThreadUser>(); } }
	}
}
