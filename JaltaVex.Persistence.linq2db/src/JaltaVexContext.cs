/*
 * Exposes each mapped model as a queryable table on one linq2db database connection, so callers
 * write LINQ against these properties and linq2db translates it to SQL run over this connection.
 * The class derives from DataConnection, which holds the connection, and every property is an
 * expression body that calls GetTable for its model type on this same instance. Reading a property
 * loads nothing; a query runs only when its result is enumerated or a terminal method such as
 * ToList, First or Count is called. Queries that combine several of these tables are translated
 * together, because every table is bound to this connection.
 */
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB;
using LinqToDB.Data;

namespace JaltaVex.Persistence.linq2db;

public partial class JaltaVexContext : DataConnection
{
    /// <summary>
    /// GetTable is called again on every read of the property rather than cached in a field. That
    /// is cheap because the returned table only describes where to query. The table and column
    /// names used in the SQL come from linq2db's mapping for OrgDataRoute, not from the property
    /// name.
    /// </summary>
    public ITable<OrgDataRoute> OrgDataRoutes => this.GetTable<OrgDataRoute>();
    public ITable<OrgGlobalEntitySetting> OrgGlobalEntitySettings => this.GetTable<OrgGlobalEntitySetting>();
    /// <summary>
    /// linq2db has no change tracking, so writes go through its extension methods on these ITable
    /// values, such as Insert, Update or Delete with a predicate. Each one executes immediately as
    /// its own statement on this connection instead of being collected and saved later.
    /// </summary>
    public ITable<OrgHl7Message> OrgHl7Messages => this.GetTable<OrgHl7Message>();
    public ITable<OrgHtmlOrderTemplate> OrgHtmlOrderTemplates => this.GetTable<OrgHtmlOrderTemplate>();
    public ITable<OrgHtmlReportTemplate> OrgHtmlReportTemplates => this.GetTable<OrgHtmlReportTemplate>();
    public ITable<OrgInstitutionAddress> OrgInstitutionAddresses => this.GetTable<OrgInstitutionAddress>();
    public ITable<OrgInstitutionReportTag> OrgInstitutionReportTags => this.GetTable<OrgInstitutionReportTag>();
    public ITable<OrgInstitutionUserSlot> OrgInstitutionUserSlots => this.GetTable<OrgInstitutionUserSlot>();
    public ITable<OrgInstitution> OrgInstitutions => this.GetTable<OrgInstitution>();
    public ITable<OrgModuleSetting> OrgModuleSettings => this.GetTable<OrgModuleSetting>();
    /// <summary>
    /// A transaction begun on this DataConnection with BeginTransaction also covers statements
    /// issued through this and every other table property. That holds because all of them send
    /// their SQL over the same connection object.
    /// </summary>
    public ITable<OrgNode> OrgNodes => this.GetTable<OrgNode>();
    public ITable<OrgPpIntegration> OrgPpIntegrations => this.GetTable<OrgPpIntegration>();
    public ITable<OrgPeerReviewSetting> OrgPeerReviewSettings => this.GetTable<OrgPeerReviewSetting>();
    public ITable<OrgPermission> OrgPermissions => this.GetTable<OrgPermission>();
    public ITable<OrgQualityConcernType> OrgQualityConcernTypes => this.GetTable<OrgQualityConcernType>();
    public ITable<OrgRisStudyOb> OrgRisStudyObs => this.GetTable<OrgRisStudyOb>();
    public ITable<OrgRisStudyOrder> OrgRisStudyOrders => this.GetTable<OrgRisStudyOrder>();
    public ITable<OrgSetting> OrgSettings => this.GetTable<OrgSetting>();
    public ITable<OrgStatus> OrgStatuses => this.GetTable<OrgStatus>();
    public ITable<OrgStudyOuid> OrgStudyOuids => this.GetTable<OrgStudyOuid>();
    public ITable<OrgStudyReportTemplate> OrgStudyReportTemplates => this.GetTable<OrgStudyReportTemplate>();
    public ITable<OrgTag> OrgTags => this.GetTable<OrgTag>();
    public ITable<OrgWorklistRole> OrgWorklistRoles => this.GetTable<OrgWorklistRole>();
    public ITable<OrgWorklistUser> OrgWorklistUsers => this.GetTable<OrgWorklistUser>();
    public ITable<OrgWorklist> OrgWorklists => this.GetTable<OrgWorklist>();
    public ITable<PpAdditionalRegField> PpAdditionalRegFields => this.GetTable<PpAdditionalRegField>();
    /// <summary>
    /// Each enumeration of a query built from Patients runs its SQL again, so two loops over the
    /// same query hit the database twice. Call ToList or a similar method once when the same rows
    /// are needed more than once.
    /// </summary>
    public ITable<Patient> Patients => this.GetTable<Patient>();
    public ITable<PatientAddress> PatientAddresses => this.GetTable<PatientAddress>();
    public ITable<PatientAuditSnapshot> PatientAuditSnapshots => this.GetTable<PatientAuditSnapshot>();
    public ITable<PatientContactNum> PatientContactNums => this.GetTable<PatientContactNum>();
    public ITable<PatientDetail> PatientDetails => this.GetTable<PatientDetail>();
    public ITable<PatientDocument> PatientDocuments => this.GetTable<PatientDocument>();
    public ITable<PatientNote> PatientNotes => this.GetTable<PatientNote>();
    public ITable<PatientPortal> PatientPortals => this.GetTable<PatientPortal>();
    public ITable<PatientPortalLinkedRecord> PatientPortalLinkedRecords => this.GetTable<PatientPortalLinkedRecord>();
    public ITable<PatientPortalLog> PatientPortalLogs => this.GetTable<PatientPortalLog>();
    /// <summary>
    /// Like every property here, this returns a new query root, so filters added by one caller with
    /// Where never leak into another caller's query.
    /// </summary>
    public ITable<PatientRehydrationNotification> PatientRehydrationNotifications => this.GetTable<PatientRehydrationNotification>();
    public ITable<PatientSmsDestination> PatientSmsDestinations => this.GetTable<PatientSmsDestination>();
    public ITable<PeerReviewResult> PeerReviewResults => this.GetTable<PeerReviewResult>();
    public ITable<PeerReviewSchemeGroup> PeerReviewSchemeGroups => this.GetTable<PeerReviewSchemeGroup>();
    public ITable<PeerReviewScheme> PeerReviewSchemes => this.GetTable<PeerReviewScheme>();
    public ITable<PeerReviewValidationRule> PeerReviewValidationRules => this.GetTable<PeerReviewValidationRule>();
    public ITable<PeerReview> PeerReviews => this.GetTable<PeerReview>();
    public ITable<PermissionsGroup> PermissionsGroups => this.GetTable<PermissionsGroup>();
    public ITable<PermissionsGroupsUser> PermissionsGroupsUsers => this.GetTable<PermissionsGroupsUser>();
    /// <summary>
    /// The property is named PostProcessingJobData while the row type is PostProcessingJobDatum.
    /// Callers reach the table through the property name, but the SQL table name is taken from the
    /// type's mapping.
    /// </summary>
    public ITable<PostProcessingJobDatum> PostProcessingJobData => this.GetTable<PostProcessingJobDatum>();
    public ITable<PostProcessingJob> PostProcessingJobs => this.GetTable<PostProcessingJob>();
    public ITable<Preparation> Preparations => this.GetTable<Preparation>();
    public ITable<GalmeRenSeriesInfo> GalmeRenSeriesInfos => this.GetTable<GalmeRenSeriesInfo>();
    public ITable<GalmeRenUserSlotSitePermission> GalmeRenUserSlotSitePermissions => this.GetTable<GalmeRenUserSlotSitePermission>();
    public ITable<ProcedurePreparation> ProcedurePreparations => this.GetTable<ProcedurePreparation>();
    public ITable<ProcedureResource> ProcedureResources => this.GetTable<ProcedureResource>();
    public ITable<ProcedureSafetyQuestion> ProcedureSafetyQuestions => this.GetTable<ProcedureSafetyQuestion>();
    public ITable<ProcedureSpeciality> ProcedureSpecialities => this.GetTable<ProcedureSpeciality>();
    public ITable<Procedure> Procedures => this.GetTable<Procedure>();
    public ITable<RpAdditionalReferralField> RpAdditionalReferralFields => this.GetTable<RpAdditionalReferralField>();
    public ITable<RadSpecialtyType> RadSpecialtyTypes => this.GetTable<RadSpecialtyType>();
    public ITable<RadpairDictatedAudio> RadpairDictatedAudios => this.GetTable<RadpairDictatedAudio>();
    public ITable<ReasonsForReport> ReasonsForReports => this.GetTable<ReasonsForReport>();
    public ITable<RejectAssignReason> RejectAssignReasons => this.GetTable<RejectAssignReason>();
    public ITable<RejectedStudyReportingAudit> RejectedStudyReportingAudits => this.GetTable<RejectedStudyReportingAudit>();
    /// <summary>
    /// Audit rows written through this table are inserted in whatever transaction is open on this
    /// connection at the time. They are rolled back with it if that transaction is not committed.
    /// </summary>
    public ITable<ReportSendAudit> ReportSendAudits => this.GetTable<ReportSendAudit>();
    public ITable<ResourceModality> ResourceModalities => this.GetTable<ResourceModality>();
    public ITable<ResourceType> ResourceTypes => this.GetTable<ResourceType>();
    public ITable<Resource> Resources => this.GetTable<Resource>();
    public ITable<Role> Roles => this.GetTable<Role>();
    public ITable<ScotItem> ScotItems => this.GetTable<ScotItem>();
    public ITable<SmsDestination> SmsDestinations => this.GetTable<SmsDestination>();
    public ITable<SmsMessage> SmsMessages => this.GetTable<SmsMessage>();
    public ITable<SwVersion> SwVersions => this.GetTable<SwVersion>();
    public ITable<SafetyQuestionAnswer> SafetyQuestionAnswers => this.GetTable<SafetyQuestionAnswer>();
    public ITable<SafetyQuestionChoice> SafetyQuestionChoices => this.GetTable<SafetyQuestionChoice>();
    public ITable<SafetyQuestion> SafetyQuestions => this.GetTable<SafetyQuestion>();
    public ITable<SchedulerBookmark> SchedulerBookmarks => this.GetTable<SchedulerBookmark>();
    public ITable<SearchName> SearchNames => this.GetTable<SearchName>();
    /// <summary>
    /// The property and its row type share the name Series. Inside this class, Series in a type
    /// position such as the generic argument still means the model type. Series in an expression
    /// means this property, so qualify the type's namespace if an expression here needs the type
    /// itself.
    /// </summary>
    public ITable<Series> Series => this.GetTable<Series>();
    public ITable<SeriesImage> SeriesImages => this.GetTable<SeriesImage>();
    public ITable<Site> Sites => this.GetTable<Site>();
    public ITable<SiteNotificationSubscriber> SiteNotificationSubscribers => this.GetTable<SiteNotificationSubscriber>();
    public ITable<SiteNotification> SiteNotifications => this.GetTable<SiteNotification>();
    public ITable<StorageCommitImage> StorageCommitImages => this.GetTable<StorageCommitImage>();
    public ITable<StorageCommitRequest> StorageCommitRequests => this.GetTable<StorageCommitRequest>();
    /// <summary>
    /// Joins written in one LINQ query between Studies and related tables such as Series,
    /// StudyNotes or StudyPriors are sent as a single SQL statement. linq2db does not fetch related
    /// rows unless the query asks for them, so each relation has to be joined or queried
    /// explicitly.
    /// </summary>
    public ITable<Study> Studies => this.GetTable<Study>();
    public ITable<StudyAiResult> StudyAiResults => this.GetTable<StudyAiResult>();
    public ITable<StudyAuditSnapshot> StudyAuditSnapshots => this.GetTable<StudyAuditSnapshot>();
    public ITable<StudyDictatedAudio> StudyDictatedAudios => this.GetTable<StudyDictatedAudio>();
    public ITable<StudyDocument> StudyDocuments => this.GetTable<StudyDocument>();
    public ITable<StudyGlobalEntity> StudyGlobalEntities => this.GetTable<StudyGlobalEntity>();
    public ITable<StudyMessage> StudyMessages => this.GetTable<StudyMessage>();
    public ITable<StudyModality> StudyModalities => this.GetTable<StudyModality>();
    public ITable<StudyNode> StudyNodes => this.GetTable<StudyNode>();
    public ITable<StudyNote> StudyNotes => this.GetTable<StudyNote>();
    public ITable<StudyNotesTag> StudyNotesTags => this.GetTable<StudyNotesTag>();
    public ITable<StudyNotification> StudyNotifications => this.GetTable<StudyNotification>();
    public ITable<StudyOrgArchiveBlobEventDetail> StudyOrgArchiveBlobEventDetails => this.GetTable<StudyOrgArchiveBlobEventDetail>();
    public ITable<StudyOrgArchiveLocationBackupDeletionDate> StudyOrgArchiveLocationBackupDeletionDates => this.GetTable<StudyOrgArchiveLocationBackupDeletionDate>();
    public ITable<StudyOrgArchiveLocationRehydration> StudyOrgArchiveLocationRehydrations => this.GetTable<StudyOrgArchiveLocationRehydration>();
    /// <summary>
    /// The tables from StudyOrgArchiveBlobEventDetails to StudyOrgArchiveLocations are separate
    /// properties with no link between them in this class. Any relation between their rows has to
    /// be expressed in the query itself.
    /// </summary>
    public ITable<StudyOrgArchiveLocation> StudyOrgArchiveLocations => this.GetTable<StudyOrgArchiveLocation>();
    public ITable<StudyPrior> StudyPriors => this.GetTable<StudyPrior>();
    public ITable<StudyQualityConcern> StudyQualityConcerns => this.GetTable<StudyQualityConcern>();
    /// <summary>
    /// GetTable accepts any mapped type, so exposing another table takes only a model type and one
    /// more property of this same shape. Nothing else in this class has to be registered.
    /// </summary>
    public ITable<StudyQuarantine> StudyQuarantines => this.GetTable<StudyQuarantine>();
}
