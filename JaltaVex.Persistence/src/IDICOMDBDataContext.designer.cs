namespace JaltaVex.Persistence
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Reflection;
	using System.Linq;
	using System.Linq.Expressions;
	using System;

	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="B3DNETDB")]
	public class IDICOMDBDataContext : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();
		
		public IDICOMDBDataContext() : 
				base(global::JaltaVex.Persistence.Properties.Settings.Default.B3DNETDBConnectionString, mappingSource)
		{
		}
		
		public IDICOMDBDataContext(string connection) : 
				base(connection, mappingSource)
		{
		}
		
		public IDICOMDBDataContext(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
		}
		
		public IDICOMDBDataContext(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public IDICOMDBDataContext(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
		}
		
		public System.Data.Linq.Table<AvailableModuleProtocol> AvailableModuleProtocols
		{
			get
			{
				return this.GetTable<AvailableModuleProtocol>();
			}
		}
		
		public System.Data.Linq.Table<HPReference> HPReferences
		{
			get
			{
				return this.GetTable<HPReference>();
			}
		}
		
		public System.Data.Linq.Table<Module> Modules
		{
			get
			{
				return this.GetTable<Module>();
			}
		}
		
		public System.Data.Linq.Table<OrgActiveModuleRuleSet> OrgActiveModuleRuleSets
		{
			get
			{
				return this.GetTable<OrgActiveModuleRuleSet>();
			}
		}
		
		public System.Data.Linq.Table<OrgWorklistUser> OrgWorklistUsers
		{
			get
			{
				return this.GetTable<OrgWorklistUser>();
			}
		}
		
		public System.Data.Linq.Table<Role> Roles
		{
			get
			{
				return this.GetTable<Role>();
			}
		}
		
		public System.Data.Linq.Table<SiteNotification> SiteNotifications
		{
			get
			{
				return this.GetTable<SiteNotification>();
			}
		}
		
		public System.Data.Linq.Table<StudyReportSnapShot> StudyReportSnapShots
		{
			get
			{
				return this.GetTable<StudyReportSnapShot>();
			}
		}
		
		public System.Data.Linq.Table<SubscriptionDetail> SubscriptionDetails
		{
			get
			{
				return this.GetTable<SubscriptionDetail>();
			}
		}
		
		public System.Data.Linq.Table<SubscriptionPackage> SubscriptionPackages
		{
			get
			{
				return this.GetTable<SubscriptionPackage>();
			}
		}
		
		public System.Data.Linq.Table<Subscription> Subscriptions
		{
			get
			{
				return this.GetTable<Subscription>();
			}
		}
		
		public System.Data.Linq.Table<UserActiveModuleRuleSet> UserActiveModuleRuleSets
		{
			get
			{
				return this.GetTable<UserActiveModuleRuleSet>();
			}
		}
		
		public System.Data.Linq.Table<UserActiveRuleSet> UserActiveRuleSets
		{
			get
			{
				return this.GetTable<UserActiveRuleSet>();
			}
		}
		
		public System.Data.Linq.Table<UserInbox> UserInboxes
		{
			get
			{
				return this.GetTable<UserInbox>();
			}
		}
		
		public System.Data.Linq.Table<UserOutbox> UserOutboxes
		{
			get
			{
				return this.GetTable<UserOutbox>();
			}
		}
		
		public System.Data.Linq.Table<ViewerSession> ViewerSessions
		{
			get
			{
				return this.GetTable<ViewerSession>();
			}
		}
		
		public System.Data.Linq.Table<GatewayModalityTarget> GatewayModalityTargets
		{
			get
			{
				return this.GetTable<GatewayModalityTarget>();
			}
		}
		
		public System.Data.Linq.Table<OrgWorklistRole> OrgWorklistRoles
		{
			get
			{
				return this.GetTable<OrgWorklistRole>();
			}
		}
		
		public System.Data.Linq.Table<StudyPrior> StudyPriors
		{
			get
			{
				return this.GetTable<StudyPrior>();
			}
		}
		
		public System.Data.Linq.Table<StudyNode> StudyNodes
		{
			get
			{
				return this.GetTable<StudyNode>();
			}
		}
		
		public System.Data.Linq.Table<BackupStudyDeletionDate> BackupStudyDeletionDates
		{
			get
			{
				return this.GetTable<BackupStudyDeletionDate>();
			}
		}
		
		public System.Data.Linq.Table<SMSDestination> SMSDestinations
		{
			get
			{
				return this.GetTable<SMSDestination>();
			}
		}
		
		public System.Data.Linq.Table<Image> Images
		{
			get
			{
				return this.GetTable<Image>();
			}
		}
		
		public System.Data.Linq.Table<Audit> Audits
		{
			get
			{
				return this.GetTable<Audit>();
			}
		}
		
		public System.Data.Linq.Table<UserDevice> UserDevices
		{
			get
			{
				return this.GetTable<UserDevice>();
			}
		}
		
		public System.Data.Linq.Table<ResourceType> ResourceTypes
		{
			get
			{
				return this.GetTable<ResourceType>();
			}
		}
		
		public System.Data.Linq.Table<ProcedureResource> ProcedureResources
		{
			get
			{
				return this.GetTable<ProcedureResource>();
			}
		}
		
		public System.Data.Linq.Table<Country> Countries
		{
			get
			{
				return this.GetTable<Country>();
			}
		}
		
		public System.Data.Linq.Table<PatientAddress> PatientAddresses
		{
			get
			{
				return this.GetTable<PatientAddress>();
			}
		}
		
		public System.Data.Linq.Table<ResourceModality> ResourceModalities
		{
			get
			{
				return this.GetTable<ResourceModality>();
			}
		}
		
		public System.Data.Linq.Table<ModalitySafetyQuestion> ModalitySafetyQuestions
		{
			get
			{
				return this.GetTable<ModalitySafetyQuestion>();
			}
		}
		
		public System.Data.Linq.Table<SafetyQuestionAnswer> SafetyQuestionAnswers
		{
			get
			{
				return this.GetTable<SafetyQuestionAnswer>();
			}
		}
		
		public System.Data.Linq.Table<OrgNode> OrgNodes
		{
			get
			{
				return this.GetTable<OrgNode>();
			}
		}
		
		public System.Data.Linq.Table<OrgHTMLOrderTemplate> OrgHTMLOrderTemplates
		{
			get
			{
				return this.GetTable<OrgHTMLOrderTemplate>();
			}
		}
		
		public System.Data.Linq.Table<UserSlot> UserSlots
		{
			get
			{
				return this.GetTable<UserSlot>();
			}
		}
		
		public System.Data.Linq.Table<OrgInstitutionUserSlot> OrgInstitutionUserSlots
		{
			get
			{
				return this.GetTable<OrgInstitutionUserSlot>();
			}
		}
		
		public System.Data.Linq.Table<ProcedureSafetyQuestion> ProcedureSafetyQuestions
		{
			get
			{
				return this.GetTable<ProcedureSafetyQuestion>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentsUser> AppointmentsUsers
		{
			get
			{
				return this.GetTable<AppointmentsUser>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentDocsUser> AppointmentDocsUsers
		{
			get
			{
				return this.GetTable<AppointmentDocsUser>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentPreparation> AppointmentPreparations
		{
			get
			{
				return this.GetTable<AppointmentPreparation>();
			}
		}
		
		public System.Data.Linq.Table<StudyDictatedAudio> StudyDictatedAudios
		{
			get
			{
				return this.GetTable<StudyDictatedAudio>();
			}
		}
		
		public System.Data.Linq.Table<OrgInstitution> OrgInstitutions
		{
			get
			{
				return this.GetTable<OrgInstitution>();
			}
		}
		
		public System.Data.Linq.Table<SafetyQuestion> SafetyQuestions
		{
			get
			{
				return this.GetTable<SafetyQuestion>();
			}
		}
		
		public System.Data.Linq.Table<UserAddress> UserAddresses
		{
			get
			{
				return this.GetTable<UserAddress>();
			}
		}
		
		public System.Data.Linq.Table<Site> Sites
		{
			get
			{
				return this.GetTable<Site>();
			}
		}
		
		public System.Data.Linq.Table<OrgAddress> OrgAddresses
		{
			get
			{
				return this.GetTable<OrgAddress>();
			}
		}
		
		public System.Data.Linq.Table<OrgHTMLReportTemplate> OrgHTMLReportTemplates
		{
			get
			{
				return this.GetTable<OrgHTMLReportTemplate>();
			}
		}
		
		public System.Data.Linq.Table<HPHangingProtocol> HPHangingProtocols
		{
			get
			{
				return this.GetTable<HPHangingProtocol>();
			}
		}
		
		public System.Data.Linq.Table<HPRuleSet> HPRuleSets
		{
			get
			{
				return this.GetTable<HPRuleSet>();
			}
		}
		
		public System.Data.Linq.Table<PatientContactNum> PatientContactNums
		{
			get
			{
				return this.GetTable<PatientContactNum>();
			}
		}
		
		public System.Data.Linq.Table<StudyMessage> StudyMessages
		{
			get
			{
				return this.GetTable<StudyMessage>();
			}
		}
		
		public System.Data.Linq.Table<MedicalRegister> MedicalRegisters
		{
			get
			{
				return this.GetTable<MedicalRegister>();
			}
		}
		
		public System.Data.Linq.Table<JoinRequest> JoinRequests
		{
			get
			{
				return this.GetTable<JoinRequest>();
			}
		}
		
		public System.Data.Linq.Table<UserSiteNotificationMessage> UserSiteNotificationMessages
		{
			get
			{
				return this.GetTable<UserSiteNotificationMessage>();
			}
		}
		
		public System.Data.Linq.Table<UserStudyNotificationMessage> UserStudyNotificationMessages
		{
			get
			{
				return this.GetTable<UserStudyNotificationMessage>();
			}
		}
		
		public System.Data.Linq.Table<GatewayScannerTarget> GatewayScannerTargets
		{
			get
			{
				return this.GetTable<GatewayScannerTarget>();
			}
		}
		
		public System.Data.Linq.Table<ModuleSetting> ModuleSettings
		{
			get
			{
				return this.GetTable<ModuleSetting>();
			}
		}
		
		public System.Data.Linq.Table<ModuleProtocol> ModuleProtocols
		{
			get
			{
				return this.GetTable<ModuleProtocol>();
			}
		}
		
		public System.Data.Linq.Table<ModuleConfig> ModuleConfigs
		{
			get
			{
				return this.GetTable<ModuleConfig>();
			}
		}
		
		public System.Data.Linq.Table<OrgDataRoute> OrgDataRoutes
		{
			get
			{
				return this.GetTable<OrgDataRoute>();
			}
		}
		
		public System.Data.Linq.Table<GatewayPrinterTarget> GatewayPrinterTargets
		{
			get
			{
				return this.GetTable<GatewayPrinterTarget>();
			}
		}
		
		public System.Data.Linq.Table<StudySnapShot> StudySnapShots
		{
			get
			{
				return this.GetTable<StudySnapShot>();
			}
		}
		
		public System.Data.Linq.Table<SchedulerBookmark> SchedulerBookmarks
		{
			get
			{
				return this.GetTable<SchedulerBookmark>();
			}
		}
		
		public System.Data.Linq.Table<Preparation> Preparations
		{
			get
			{
				return this.GetTable<Preparation>();
			}
		}
		
		public System.Data.Linq.Table<User> Users
		{
			get
			{
				return this.GetTable<User>();
			}
		}
		
		public System.Data.Linq.Table<SafetyQuestionChoice> SafetyQuestionChoices
		{
			get
			{
				return this.GetTable<SafetyQuestionChoice>();
			}
		}
		
		public System.Data.Linq.Table<OrgInstitutionAddress> OrgInstitutionAddresses
		{
			get
			{
				return this.GetTable<OrgInstitutionAddress>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentCancellationReason> AppointmentCancellationReasons
		{
			get
			{
				return this.GetTable<AppointmentCancellationReason>();
			}
		}
		
		public System.Data.Linq.Table<Symbol> Symbols
		{
			get
			{
				return this.GetTable<Symbol>();
			}
		}
		
		public System.Data.Linq.Table<PatientNote> PatientNotes
		{
			get
			{
				return this.GetTable<PatientNote>();
			}
		}
		
		public System.Data.Linq.Table<ProcedurePreparation> ProcedurePreparations
		{
			get
			{
				return this.GetTable<ProcedurePreparation>();
			}
		}
		
		public System.Data.Linq.Table<UserCachedViewerState> UserCachedViewerStates
		{
			get
			{
				return this.GetTable<UserCachedViewerState>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentUserNotification> AppointmentUserNotifications
		{
			get
			{
				return this.GetTable<AppointmentUserNotification>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentNotification> AppointmentNotifications
		{
			get
			{
				return this.GetTable<AppointmentNotification>();
			}
		}
		
		public System.Data.Linq.Table<ClosingHour> ClosingHours
		{
			get
			{
				return this.GetTable<ClosingHour>();
			}
		}
		
		public System.Data.Linq.Table<ClosingHoursSchedule> ClosingHoursSchedules
		{
			get
			{
				return this.GetTable<ClosingHoursSchedule>();
			}
		}
		
		public System.Data.Linq.Table<DBVersion> DBVersions
		{
			get
			{
				return this.GetTable<DBVersion>();
			}
		}
		
		public System.Data.Linq.Table<OrgTag> OrgTags
		{
			get
			{
				return this.GetTable<OrgTag>();
			}
		}
		
		public System.Data.Linq.Table<StudyNotesTag> StudyNotesTags
		{
			get
			{
				return this.GetTable<StudyNotesTag>();
			}
		}
		
		public System.Data.Linq.Table<SWVersion> SWVersions
		{
			get
			{
				return this.GetTable<SWVersion>();
			}
		}
		
		public System.Data.Linq.Table<OrgWorklist> OrgWorklists
		{
			get
			{
				return this.GetTable<OrgWorklist>();
			}
		}
		
		public System.Data.Linq.Table<StudyType> StudyTypes
		{
			get
			{
				return this.GetTable<StudyType>();
			}
		}
		
		public System.Data.Linq.Table<StudyStudyType> StudyStudyTypes
		{
			get
			{
				return this.GetTable<StudyStudyType>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentThread> AppointmentThreads
		{
			get
			{
				return this.GetTable<AppointmentThread>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentDocType> AppointmentDocTypes
		{
			get
			{
				return this.GetTable<AppointmentDocType>();
			}
		}
		
		public System.Data.Linq.Table<GenderSafetyQuestion> GenderSafetyQuestions
		{
			get
			{
				return this.GetTable<GenderSafetyQuestion>();
			}
		}
		
		public System.Data.Linq.Table<PostProcessingJob> PostProcessingJobs
		{
			get
			{
				return this.GetTable<PostProcessingJob>();
			}
		}
		
		public System.Data.Linq.Table<PostProcessingJobData> PostProcessingJobDatas
		{
			get
			{
				return this.GetTable<PostProcessingJobData>();
			}
		}
		
		public System.Data.Linq.Table<PatientSMSDestination> PatientSMSDestinations
		{
			get
			{
				return this.GetTable<PatientSMSDestination>();
			}
		}
		
		public System.Data.Linq.Table<SMSMessage> SMSMessages
		{
			get
			{
				return this.GetTable<SMSMessage>();
			}
		}
		
		public System.Data.Linq.Table<GatewayMWLTarget> GatewayMWLTargets
		{
			get
			{
				return this.GetTable<GatewayMWLTarget>();
			}
		}
		
		public System.Data.Linq.Table<Material> Materials
		{
			get
			{
				return this.GetTable<Material>();
			}
		}
		
		public System.Data.Linq.Table<MaterialVariant> MaterialVariants
		{
			get
			{
				return this.GetTable<MaterialVariant>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentMaterial> AppointmentMaterials
		{
			get
			{
				return this.GetTable<AppointmentMaterial>();
			}
		}
		
		public System.Data.Linq.Table<PatientDetail> PatientDetails
		{
			get
			{
				return this.GetTable<PatientDetail>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentDoc> AppointmentDocs
		{
			get
			{
				return this.GetTable<AppointmentDoc>();
			}
		}
		
		public System.Data.Linq.Table<Volume> Volumes
		{
			get
			{
				return this.GetTable<Volume>();
			}
		}
		
		public System.Data.Linq.Table<UserSlotRadSpecialtyType> UserSlotRadSpecialtyTypes
		{
			get
			{
				return this.GetTable<UserSlotRadSpecialtyType>();
			}
		}
		
		public System.Data.Linq.Table<Integration> Integrations
		{
			get
			{
				return this.GetTable<Integration>();
			}
		}
		
		public System.Data.Linq.Table<UserWorkingHoursSchedule> UserWorkingHoursSchedules
		{
			get
			{
				return this.GetTable<UserWorkingHoursSchedule>();
			}
		}
		
		public System.Data.Linq.Table<ElevatedPatient> ElevatedPatients
		{
			get
			{
				return this.GetTable<ElevatedPatient>();
			}
		}
		
		public System.Data.Linq.Table<MPI> MPIs
		{
			get
			{
				return this.GetTable<MPI>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentEvent> AppointmentEvents
		{
			get
			{
				return this.GetTable<AppointmentEvent>();
			}
		}
		
		public System.Data.Linq.Table<StudyNote> StudyNotes
		{
			get
			{
				return this.GetTable<StudyNote>();
			}
		}
		
		public System.Data.Linq.Table<TeleradiologySubscription> TeleradiologySubscriptions
		{
			get
			{
				return this.GetTable<TeleradiologySubscription>();
			}
		}
		
		public System.Data.Linq.Table<TeleradiologyProvider> TeleradiologyProviders
		{
			get
			{
				return this.GetTable<TeleradiologyProvider>();
			}
		}
		
		public System.Data.Linq.Table<UserLastSelection> UserLastSelections
		{
			get
			{
				return this.GetTable<UserLastSelection>();
			}
		}
		
		public System.Data.Linq.Table<StudyUser> StudyUsers
		{
			get
			{
				return this.GetTable<StudyUser>();
			}
		}
		
		public System.Data.Linq.Table<GRIDMessage> GRIDMessages
		{
			get
			{
				return this.GetTable<GRIDMessage>();
			}
		}
		
		public System.Data.Linq.Table<RadSpecialtyType> RadSpecialtyTypes
		{
			get
			{
				return this.GetTable<RadSpecialtyType>();
			}
		}
		
		public System.Data.Linq.Table<Org> Orgs
		{
			get
			{
				return this.GetTable<Org>();
			}
		}
		
		public System.Data.Linq.Table<Series> Series
		{
			get
			{
				return this.GetTable<Series>();
			}
		}
		
		public System.Data.Linq.Table<Patient> Patients
		{
			get
			{
				return this.GetTable<Patient>();
			}
		}
		
		public System.Data.Linq.Table<SearchName> SearchNames
		{
			get
			{
				return this.GetTable<SearchName>();
			}
		}
		
		public System.Data.Linq.Table<StudyModality> StudyModalities
		{
			get
			{
				return this.GetTable<StudyModality>();
			}
		}
		
		public System.Data.Linq.Table<StudyStudyModality> StudyStudyModalities
		{
			get
			{
				return this.GetTable<StudyStudyModality>();
			}
		}
		
		public System.Data.Linq.Table<OrgRISStudyOb> OrgRISStudyObs
		{
			get
			{
				return this.GetTable<OrgRISStudyOb>();
			}
		}
		
		public System.Data.Linq.Table<OrgHL7Message> OrgHL7Messages
		{
			get
			{
				return this.GetTable<OrgHL7Message>();
			}
		}
		
		public System.Data.Linq.Table<OrgStatus> OrgStatus
		{
			get
			{
				return this.GetTable<OrgStatus>();
			}
		}
		
		public System.Data.Linq.Table<UserSlotStatusTransition> UserSlotStatusTransitions
		{
			get
			{
				return this.GetTable<UserSlotStatusTransition>();
			}
		}
		
		public System.Data.Linq.Table<DiseaseCode> DiseaseCodes
		{
			get
			{
				return this.GetTable<DiseaseCode>();
			}
		}
		
		public System.Data.Linq.Table<StudyReportDiseaseCode> StudyReportDiseaseCodes
		{
			get
			{
				return this.GetTable<StudyReportDiseaseCode>();
			}
		}
		
		public System.Data.Linq.Table<Modality> Modalities
		{
			get
			{
				return this.GetTable<Modality>();
			}
		}
		
		public System.Data.Linq.Table<ModalityVisibility> ModalityVisibilities
		{
			get
			{
				return this.GetTable<ModalityVisibility>();
			}
		}
		
		public System.Data.Linq.Table<RejectAssignReason> RejectAssignReasons
		{
			get
			{
				return this.GetTable<RejectAssignReason>();
			}
		}
		
		public System.Data.Linq.Table<RejectedStudyReportingAudit> RejectedStudyReportingAudits
		{
			get
			{
				return this.GetTable<RejectedStudyReportingAudit>();
			}
		}
		
		public System.Data.Linq.Table<StudyNotification> StudyNotifications
		{
			get
			{
				return this.GetTable<StudyNotification>();
			}
		}
		
		public System.Data.Linq.Table<StudyUserNotification> StudyUserNotifications
		{
			get
			{
				return this.GetTable<StudyUserNotification>();
			}
		}
		
		public System.Data.Linq.Table<UserSlotMessage> UserSlotMessages
		{
			get
			{
				return this.GetTable<UserSlotMessage>();
			}
		}
		
		public System.Data.Linq.Table<UserSlotNotification> UserSlotNotifications
		{
			get
			{
				return this.GetTable<UserSlotNotification>();
			}
		}
		
		public System.Data.Linq.Table<SiteNotificationSubscriber> SiteNotificationSubscribers
		{
			get
			{
				return this.GetTable<SiteNotificationSubscriber>();
			}
		}
		
		public System.Data.Linq.Table<OrgRISStudyOrder> OrgRISStudyOrders
		{
			get
			{
				return this.GetTable<OrgRISStudyOrder>();
			}
		}
		
		public System.Data.Linq.Table<Association> Associations
		{
			get
			{
				return this.GetTable<Association>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentThreadUser> AppointmentThreadUsers
		{
			get
			{
				return this.GetTable<AppointmentThreadUser>();
			}
		}
		
		public System.Data.Linq.Table<StudyThreadUser> StudyThreadUsers
		{
			get
			{
				return this.GetTable<StudyThreadUser>();
			}
		}
		
		public System.Data.Linq.Table<StudyThread> StudyThreads
		{
			get
			{
				return this.GetTable<StudyThread>();
			}
		}
		
		public System.Data.Linq.Table<UserToken> UserTokens
		{
			get
			{
				return this.GetTable<UserToken>();
			}
		}
		
		public System.Data.Linq.Table<BookableHour> BookableHours
		{
			get
			{
				return this.GetTable<BookableHour>();
			}
		}
		
		public System.Data.Linq.Table<BookableHoursSchedule> BookableHoursSchedules
		{
			get
			{
				return this.GetTable<BookableHoursSchedule>();
			}
		}
		
		public System.Data.Linq.Table<Appointment> Appointments
		{
			get
			{
				return this.GetTable<Appointment>();
			}
		}
		
		public System.Data.Linq.Table<PatientPortal> PatientPortals
		{
			get
			{
				return this.GetTable<PatientPortal>();
			}
		}
		
		public System.Data.Linq.Table<IntegrationAPIRateLimit> IntegrationAPIRateLimits
		{
			get
			{
				return this.GetTable<IntegrationAPIRateLimit>();
			}
		}
		
		public System.Data.Linq.Table<OrgArchiveLocation> OrgArchiveLocations
		{
			get
			{
				return this.GetTable<OrgArchiveLocation>();
			}
		}
		
		public System.Data.Linq.Table<StudyOrgArchiveLocation> StudyOrgArchiveLocations
		{
			get
			{
				return this.GetTable<StudyOrgArchiveLocation>();
			}
		}
		
		public System.Data.Linq.Table<Study> Studies
		{
			get
			{
				return this.GetTable<Study>();
			}
		}
		
		public System.Data.Linq.Table<StudyOrgArchiveLocationBackupDeletionDate> StudyOrgArchiveLocationBackupDeletionDates
		{
			get
			{
				return this.GetTable<StudyOrgArchiveLocationBackupDeletionDate>();
			}
		}
		
		public System.Data.Linq.Table<PatientPortalLinkedRecord> PatientPortalLinkedRecords
		{
			get
			{
				return this.GetTable<PatientPortalLinkedRecord>();
			}
		}
		
		public System.Data.Linq.Table<PatientPortalLog> PatientPortalLogs
		{
			get
			{
				return this.GetTable<PatientPortalLog>();
			}
		}
		
		public System.Data.Linq.Table<OrgPPIntegration> OrgPPIntegrations
		{
			get
			{
				return this.GetTable<OrgPPIntegration>();
			}
		}
		
		public System.Data.Linq.Table<PeerReviewResult> PeerReviewResults
		{
			get
			{
				return this.GetTable<PeerReviewResult>();
			}
		}
		
		public System.Data.Linq.Table<ModalityPeerReviewSetting> ModalityPeerReviewSettings
		{
			get
			{
				return this.GetTable<ModalityPeerReviewSetting>();
			}
		}
		
		public System.Data.Linq.Table<PeerReviewValidationRule> PeerReviewValidationRules
		{
			get
			{
				return this.GetTable<PeerReviewValidationRule>();
			}
		}
		
		public System.Data.Linq.Table<UserPRSetting> UserPRSettings
		{
			get
			{
				return this.GetTable<UserPRSetting>();
			}
		}
		
		public System.Data.Linq.Table<PeerReview> PeerReviews
		{
			get
			{
				return this.GetTable<PeerReview>();
			}
		}
		
		public System.Data.Linq.Table<AiCadDicomRootUid> AiCadDicomRootUids
		{
			get
			{
				return this.GetTable<AiCadDicomRootUid>();
			}
		}
		
		public System.Data.Linq.Table<PeerReviewSchemeGroup> PeerReviewSchemeGroups
		{
			get
			{
				return this.GetTable<PeerReviewSchemeGroup>();
			}
		}
		
		public System.Data.Linq.Table<PeerReviewScheme> PeerReviewSchemes
		{
			get
			{
				return this.GetTable<PeerReviewScheme>();
			}
		}
		
		public System.Data.Linq.Table<OrgCriticalFinding> OrgCriticalFindings
		{
			get
			{
				return this.GetTable<OrgCriticalFinding>();
			}
		}
		
		public System.Data.Linq.Table<TeleradiologyAllocation> TeleradiologyAllocations
		{
			get
			{
				return this.GetTable<TeleradiologyAllocation>();
			}
		}
		
		public System.Data.Linq.Table<PatientDocument> PatientDocuments
		{
			get
			{
				return this.GetTable<PatientDocument>();
			}
		}
		
		public System.Data.Linq.Table<TeleradiologySubscriptionContract> TeleradiologySubscriptionContracts
		{
			get
			{
				return this.GetTable<TeleradiologySubscriptionContract>();
			}
		}
		
		public System.Data.Linq.Table<OrgStudyOUID> OrgStudyOUIDs
		{
			get
			{
				return this.GetTable<OrgStudyOUID>();
			}
		}
		
		public System.Data.Linq.Table<GatewayPACSTarget> GatewayPACSTargets
		{
			get
			{
				return this.GetTable<GatewayPACSTarget>();
			}
		}
		
		public System.Data.Linq.Table<OrgPeerReviewSetting> OrgPeerReviewSettings
		{
			get
			{
				return this.GetTable<OrgPeerReviewSetting>();
			}
		}
		
		public System.Data.Linq.Table<UserSlotGlobalEntity> UserSlotGlobalEntities
		{
			get
			{
				return this.GetTable<UserSlotGlobalEntity>();
			}
		}
		
		public System.Data.Linq.Table<StudyGlobalEntity> StudyGlobalEntities
		{
			get
			{
				return this.GetTable<StudyGlobalEntity>();
			}
		}
		
		public System.Data.Linq.Table<UserWorkingHoursContract> UserWorkingHoursContracts
		{
			get
			{
				return this.GetTable<UserWorkingHoursContract>();
			}
		}
		
		public System.Data.Linq.Table<UserSlotReportingForContract> UserSlotReportingForContracts
		{
			get
			{
				return this.GetTable<UserSlotReportingForContract>();
			}
		}
		
		public System.Data.Linq.Table<ProcedureSpeciality> ProcedureSpecialities
		{
			get
			{
				return this.GetTable<ProcedureSpeciality>();
			}
		}
		
		public System.Data.Linq.Table<ExamSpeciality> ExamSpecialities
		{
			get
			{
				return this.GetTable<ExamSpeciality>();
			}
		}
		
		public System.Data.Linq.Table<Procedure> Procedures
		{
			get
			{
				return this.GetTable<Procedure>();
			}
		}
		
		public System.Data.Linq.Table<GlobalEntity> GlobalEntities
		{
			get
			{
				return this.GetTable<GlobalEntity>();
			}
		}
		
		public System.Data.Linq.Table<OrgGlobalEntitySetting> OrgGlobalEntitySettings
		{
			get
			{
				return this.GetTable<OrgGlobalEntitySetting>();
			}
		}
		
		public System.Data.Linq.Table<UserWorkingHour> UserWorkingHours
		{
			get
			{
				return this.GetTable<UserWorkingHour>();
			}
		}
		
		public System.Data.Linq.Table<UserSlotResource> UserSlotResources
		{
			get
			{
				return this.GetTable<UserSlotResource>();
			}
		}
		
		public System.Data.Linq.Table<StudyQuarantine> StudyQuarantines
		{
			get
			{
				return this.GetTable<StudyQuarantine>();
			}
		}
		
		public System.Data.Linq.Table<UserWorklistView> UserWorklistViews
		{
			get
			{
				return this.GetTable<UserWorklistView>();
			}
		}
		
		public System.Data.Linq.Table<UserWorklistLastSelection> UserWorklistLastSelections
		{
			get
			{
				return this.GetTable<UserWorklistLastSelection>();
			}
		}
		
		public System.Data.Linq.Table<OrgContract> OrgContracts
		{
			get
			{
				return this.GetTable<OrgContract>();
			}
		}
		
		public System.Data.Linq.Table<GalmeRenUserSlotSitePermission> GalmeRenUserSlotSitePermissions
		{
			get
			{
				return this.GetTable<GalmeRenUserSlotSitePermission>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentExternalPrior> AppointmentExternalPriors
		{
			get
			{
				return this.GetTable<AppointmentExternalPrior>();
			}
		}
		
		public System.Data.Linq.Table<StudySecondOpinionStatus> StudySecondOpinionStatus
		{
			get
			{
				return this.GetTable<StudySecondOpinionStatus>();
			}
		}
		
		public System.Data.Linq.Table<AppointmentUserStudyReportVisibility> AppointmentUserStudyReportVisibilities
		{
			get
			{
				return this.GetTable<AppointmentUserStudyReportVisibility>();
			}
		}
		
		public System.Data.Linq.Table<StudyUserStudyReportVisibility> StudyUserStudyReportVisibilities
		{
			get
			{
				return this.GetTable<StudyUserStudyReportVisibility>();
			}
		}
		
		public System.Data.Linq.Table<UserSlotSetting> UserSlotSettings
		{
			get
			{
				return this.GetTable<UserSlotSetting>();
			}
		}
		
		public System.Data.Linq.Table<GalmeRenSeriesInfo> GalmeRenSeriesInfos
		{
			get
			{
				return this.GetTable<GalmeRenSeriesInfo>();
			}
		}
		
		public System.Data.Linq.Table<PermissionsGroup> PermissionsGroups
		{
			get
			{
				return this.GetTable<PermissionsGroup>();
			}
		}
		
		public System.Data.Linq.Table<PermissionsGroupsUser> PermissionsGroupsUsers
		{
			get
			{
				return this.GetTable<PermissionsGroupsUser>();
			}
		}
		
		public System.Data.Linq.Table<OrgPermission> OrgPermissions
		{
			get
			{
				return this.GetTable<OrgPermission>();
			}
		}
		
		public System.Data.Linq.Table<GroupPermission> GroupPermissions
		{
			get
			{
				return this.GetTable<GroupPermission>();
			}
		}
		
		public System.Data.Linq.Table<UserSlotPermission> UserSlotPermissions
		{
			get
			{
				return this.GetTable<UserSlotPermission>();
			}
		}
		
		public System.Data.Linq.Table<FolderPermission> FolderPermissions
		{
			get
			{
				return this.GetTable<FolderPermission>();
			}
		}
		
		public System.Data.Linq.Table<ReasonsForReport> ReasonsForReports
		{
			get
			{
				return this.GetTable<ReasonsForReport>();
			}
		}
		
		public System.Data.Linq.Table<ViewerIntegration> ViewerIntegrations
		{
			get
			{
				return this.GetTable<ViewerIntegration>();
			}
		}
		
		public System.Data.Linq.Table<GatewayHL7Message> GatewayHL7Messages
		{
			get
			{
				return this.GetTable<GatewayHL7Message>();
			}
		}
		
		public System.Data.Linq.Table<OrgInstitutionReportTag> OrgInstitutionReportTags
		{
			get
			{
				return this.GetTable<OrgInstitutionReportTag>();
			}
		}
		
		public System.Data.Linq.Table<StorageCommitRequest> StorageCommitRequests
		{
			get
			{
				return this.GetTable<StorageCommitRequest>();
			}
		}
		
		public System.Data.Linq.Table<StorageCommitImage> StorageCommitImages
		{
			get
			{
				return this.GetTable<StorageCommitImage>();
			}
		}
		
		public System.Data.Linq.Table<SeriesImage> SeriesImages
		{
			get
			{
				return this.GetTable<SeriesImage>();
			}
		}
		
		public System.Data.Linq.Table<TRAutoAllocationJob> TRAutoAllocationJobs
		{
			get
			{
				return this.GetTable<TRAutoAllocationJob>();
			}
		}
		
		public System.Data.Linq.Table<ComputedFolderPermission> ComputedFolderPermissions
		{
			get
			{
				return this.GetTable<ComputedFolderPermission>();
			}
		}
		
		public System.Data.Linq.Table<ComputedUserSlotPermission> ComputedUserSlotPermissions
		{
			get
			{
				return this.GetTable<ComputedUserSlotPermission>();
			}
		}
		
		public System.Data.Linq.Table<StudyAIResult> StudyAIResults
		{
			get
			{
				return this.GetTable<StudyAIResult>();
			}
		}
		
		public System.Data.Linq.Table<HPHarmonisationMacro> HPHarmonisationMacros
		{
			get
			{
				return this.GetTable<HPHarmonisationMacro>();
			}
		}
		
		public System.Data.Linq.Table<ComputedFolderId> ComputedFolderIds
		{
			get
			{
				return this.GetTable<ComputedFolderId>();
			}
		}
		
		public System.Data.Linq.Table<SystemVirtualFolder> SystemVirtualFolders
		{
			get
			{
				return this.GetTable<SystemVirtualFolder>();
			}
		}
		
		public System.Data.Linq.Table<Exam> Exams
		{
			get
			{
				return this.GetTable<Exam>();
			}
		}
		
		public System.Data.Linq.Table<Gateway> Gateways
		{
			get
			{
				return this.GetTable<Gateway>();
			}
		}
		
		public System.Data.Linq.Table<Resource> Resources
		{
			get
			{
				return this.GetTable<Resource>();
			}
		}
		
		public System.Data.Linq.Table<ExamReminder> ExamReminders
		{
			get
			{
				return this.GetTable<ExamReminder>();
			}
		}
		
		public System.Data.Linq.Table<ATNAAuditMessage> ATNAAuditMessages
		{
			get
			{
				return this.GetTable<ATNAAuditMessage>();
			}
		}
		
		public System.Data.Linq.Table<StudyDocument> StudyDocuments
		{
			get
			{
				return this.GetTable<StudyDocument>();
			}
		}
		
		public System.Data.Linq.Table<OrgSetting> OrgSettings
		{
			get
			{
				return this.GetTable<OrgSetting>();
			}
		}
		
		public System.Data.Linq.Table<UserSetting> UserSettings
		{
			get
			{
				return this.GetTable<UserSetting>();
			}
		}
		
		public System.Data.Linq.Table<UserSlotArbitrationModality> UserSlotArbitrationModalities
		{
			get
			{
				return this.GetTable<UserSlotArbitrationModality>();
			}
		}
		
		public System.Data.Linq.Table<StudyQualityConcern> StudyQualityConcerns
		{
			get
			{
				return this.GetTable<StudyQualityConcern>();
			}
		}
		
		public System.Data.Linq.Table<OrgQualityConcernType> OrgQualityConcernTypes
		{
			get
			{
				return this.GetTable<OrgQualityConcernType>();
			}
		}
		
		public System.Data.Linq.Table<ReportSendAudit> ReportSendAudits
		{
			get
			{
				return this.GetTable<ReportSendAudit>();
			}
		}
		
		public System.Data.Linq.Table<OrgStudyReportTemplate> OrgStudyReportTemplates
		{
			get
			{
				return this.GetTable<OrgStudyReportTemplate>();
			}
		}
		
		public System.Data.Linq.Table<LocalArchivePath> LocalArchivePaths
		{
			get
			{
				return this.GetTable<LocalArchivePath>();
			}
		}
		
		public System.Data.Linq.Table<LocalStudyArchivePath> LocalStudyArchivePaths
		{
			get
			{
				return this.GetTable<LocalStudyArchivePath>();
			}
		}
		
		public System.Data.Linq.Table<ModalityPeerReviewSpecialtySetting> ModalityPeerReviewSpecialtySettings
		{
			get
			{
				return this.GetTable<ModalityPeerReviewSpecialtySetting>();
			}
		}
		
		public System.Data.Linq.Table<UserPRSpecialtySetting> UserPRSpecialtySettings
		{
			get
			{
				return this.GetTable<UserPRSpecialtySetting>();
			}
		}
		
		public System.Data.Linq.Table<OrgArchiveLocationTierRule> OrgArchiveLocationTierRules
		{
			get
			{
				return this.GetTable<OrgArchiveLocationTierRule>();
			}
		}
		
		public System.Data.Linq.Table<OrgModuleSetting> OrgModuleSettings
		{
			get
			{
				return this.GetTable<OrgModuleSetting>();
			}
		}
		
		public System.Data.Linq.Table<OrgContractTag> OrgContractTags
		{
			get
			{
				return this.GetTable<OrgContractTag>();
			}
		}
		
		public System.Data.Linq.Table<StudyS3BackupMigration> StudyS3BackupMigrations
		{
			get
			{
				return this.GetTable<StudyS3BackupMigration>();
			}
		}
		
		public System.Data.Linq.Table<UserSlotReportingForContractTags> UserSlotReportingForContractTags
		{
			get
			{
				return this.GetTable<UserSlotReportingForContractTags>();
			}
		}
		
		public System.Data.Linq.Table<StudyReportsJoin> StudyReportsJoins
		{
			get
			{
				return this.GetTable<StudyReportsJoin>();
			}
		}
		
		public System.Data.Linq.Table<StudyReport> StudyReports
		{
			get
			{
				return this.GetTable<StudyReport>();
			}
		}
		
		public System.Data.Linq.Table<StudyOrgArchiveLocationRehydration> StudyOrgArchiveLocationRehydrations
		{
			get
			{
				return this.GetTable<StudyOrgArchiveLocationRehydration>();
			}
		}
		
		public System.Data.Linq.Table<UserRehydrationNotification> UserRehydrationNotifications
		{
			get
			{
				return this.GetTable<UserRehydrationNotification>();
			}
		}
		
		public System.Data.Linq.Table<PatientRehydrationNotification> PatientRehydrationNotifications
		{
			get
			{
				return this.GetTable<PatientRehydrationNotification>();
			}
		}
		
		public System.Data.Linq.Table<BlobTierChangeEvent> BlobTierChangeEvents
		{
			get
			{
				return this.GetTable<BlobTierChangeEvent>();
			}
		}
		
		public System.Data.Linq.Table<StudyOrgArchiveBlobEventDetail> StudyOrgArchiveBlobEventDetails
		{
			get
			{
				return this.GetTable<StudyOrgArchiveBlobEventDetail>();
			}
		}
		
		public System.Data.Linq.Table<SCOTItem> SCOTItems
		{
			get
			{
				return this.GetTable<SCOTItem>();
			}
		}
		
		public System.Data.Linq.Table<HL7OutgoingSetting> HL7OutgoingSettings
		{
			get
			{
				return this.GetTable<HL7OutgoingSetting>();
			}
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PELMERIASplitString", IsComposable=true)]
		public IQueryable<PELMERIASplitStringResult> PELMERIASplitString([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(500)")] string myString, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(10)")] string deliminator)
		{
			return this.CreateMethodCallQuery<PELMERIASplitStringResult>(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), myString, deliminator);
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.PELMERIAInsertImage")]
		public int PELMERIAInsertImage([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p0, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p1, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> p2, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p3, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p4, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p5, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> p6, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="DateTime")] System.Nullable<System.DateTime> p7, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p8, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p9, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> p10, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> p11, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p12, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> p13, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> p14, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> p15, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> p16, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p17, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p18, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p19, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p20, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p21, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p22, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p23, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p24, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p25, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> p26, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Float")] System.Nullable<double> p27, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p28, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p29, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> p30, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="Int")] System.Nullable<int> p31, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p32, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p33, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p34, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p35, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> p36, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] System.Nullable<long> p37, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="VarChar(200)")] string p38, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="TinyInt")] System.Nullable<byte> p39, [global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] ref System.Nullable<long> objuid)
		{
			IExecuteResult result = this.ExecuteMethodCall(this, ((MethodInfo)(MethodInfo.GetCurrentMethod())), p0, p1, p2, p3, p4, p5, p6, p7, p8, p9, p10, p11, p12, p13, p14, p15, p16, p17, p18, p19, p20, p21, p22, p23, p24, p25, p26, p27, p28, p29, p30, p31, p32, p33, p34, p35, p36, p37, p38, p39, objuid);
			objuid = ((System.Nullable<long>)(result.GetParameterValue(40)));
			return ((int)(result.ReturnValue));
		}
		
		[global::System.Data.Linq.Mapping.FunctionAttribute(Name="dbo.fnGetAppointmentReferrerRegistrationNumber", IsComposable=true)]
		[return: global::System.Data.Linq.Mapping.ParameterAttribute(DbType="NVarChar(MAX)")]
		public string FnGetAppointmentReferrerRegistrationNumber([global::System.Data.Linq.Mapping.ParameterAttribute(DbType="BigInt")] long appointmentDbid)
		{
			throw new NotSupportedException("This method can only be used in LINQ to SQL queries.");
		}
	}
}
#pragma warning restore 1591
