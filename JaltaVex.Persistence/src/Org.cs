/*
 * Maps the dbo.Orgs table for LINQ to SQL. Each Org row is keyed by OrgId and has a nullable
 * PortalPatientDBID column. Most members are associations: one-to-many sets of child rows joined
 * on the child's org column, two one-to-one references whose foreign key sits on the other side,
 * and one reference to a Patient that this row holds through PortalPatientDBID. The constructor
 * gives each set add and remove callbacks that keep the child's Org back-reference in step with
 * set membership. The three reference setters do the same for both ends of their links, and the
 * Patient setter also rewrites PortalPatientDBID.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.Orgs")]
    public partial class Org
    {
        /// <summary>
        /// One set per child table. Each is created once in the constructor and never replaced,
        /// because the collection properties copy incoming items into the existing set with Assign
        /// rather than swapping the field; that keeps the constructor's callbacks attached for the
        /// object's whole life.
        /// </summary>
        private EntitySet<ATNAAuditMessage> _ATNAAuditMessages;
        private EntitySet<AiCadDicomRootUid> _AiCadDicomRootUids;
        private EntitySet<AppointmentCancellationReason> _AppointmentCancellationReasons;
        private EntitySet<AppointmentDocType> _AppointmentDocTypes;
        private EntitySet<AppointmentMaterial> _AppointmentMaterials;
        private EntitySet<AppointmentNotification> _AppointmentNotifications;
        private EntitySet<Appointment> _Appointments;
        private EntitySet<BookableHour> _BookableHours;
        private EntitySet<ClosingHour> _ClosingHours;
        private EntitySet<ComputedFolderId> _ComputedFolderIds;
        private EntitySet<ComputedFolderPermission> _ComputedFolderPermissions;
        private EntitySet<ComputedUserSlotPermission> _ComputedUserSlotPermissions;
        private EntitySet<Exam> _Exams;
        private EntitySet<FolderPermission> _FolderPermissions;
        private EntitySet<GRIDMessage> _GRIDMessages;
        private EntitySet<Gateway> _Gateways;
        private EntitySet<GroupPermission> _GroupPermissions;
        private EntitySet<HL7OutgoingSetting> _HL7OutgoingSettings;
        private EntitySet<HPHarmonisationMacro> _HPHarmonisationMacros;
        private EntitySet<Integration> _Integrations;
        private EntitySet<MaterialVariant> _MaterialVariants;
        private EntitySet<ModalityVisibility> _ModalityVisibilities;
        private EntitySet<OrgActiveModuleRuleSet> _OrgActiveModuleRuleSets;
        private EntitySet<OrgArchiveLocation> _OrgArchiveLocations;
        private EntitySet<OrgContractTag> _OrgContractTags;
        private EntitySet<OrgContract> _OrgContracts;
        private EntitySet<OrgDataRoute> _OrgDataRoutes;
        private EntitySet<OrgGlobalEntitySetting> _OrgGlobalEntitySettings;
        private EntitySet<OrgHL7Message> _OrgHL7Messages;
        private EntitySet<OrgHTMLOrderTemplate> _OrgHTMLOrderTemplates;
        private EntitySet<OrgInstitution> _OrgInstitutions;
        private EntitySet<OrgModuleSetting> _OrgModuleSettings;
        private EntitySet<OrgNode> _OrgNodes;
        private EntitySet<OrgPPIntegration> _OrgPPIntegrations;
        private EntitySet<OrgPeerReviewSetting> _OrgPeerReviewSettings;
        private EntitySet<OrgPermission> _OrgPermissions;
        private EntitySet<OrgQualityConcernType> _OrgQualityConcernTypes;
        private EntitySet<OrgRISStudyOb> _OrgRISStudyObs;
        private EntitySet<OrgRISStudyOrder> _OrgRISStudyOrders;
        /// <summary>
        /// A set despite the singular name; it holds every OrgStatus row whose OrgId equals this
        /// OrgId.
        /// </summary>
        private EntitySet<OrgStatus> _OrgStatus;
        private EntitySet<OrgStudyOUID> _OrgStudyOUIDs;
        private EntitySet<OrgStudyReportTemplate> _OrgStudyReportTemplates;
        private EntitySet<PatientPortal> _PatientPortals;
        private EntitySet<Patient> _Patients;
        private EntitySet<PeerReviewSchemeGroup> _PeerReviewSchemeGroups;
        private EntitySet<PeerReviewScheme> _PeerReviewSchemes;
        private EntitySet<PeerReview> _PeerReviews;
        private EntitySet<PermissionsGroup> _PermissionsGroups;
        private EntitySet<Preparation> _Preparations;
        private EntitySet<Procedure> _Procedures;
        private EntitySet<RadSpecialtyType> _RadSpecialtyTypes;
        private EntitySet<ReasonsForReport> _ReasonsForReports;
        private EntitySet<RejectAssignReason> _RejectAssignReasons;
        private EntitySet<ResourceType> _ResourceTypes;
        private EntitySet<SCOTItem> _SCOTItems;
        private EntitySet<SchedulerBookmark> _SchedulerBookmarks;
        private EntitySet<Site> _Sites;
        private EntitySet<StorageCommitRequest> _StorageCommitRequests;
        private EntitySet<Study> _Studies;
        private EntitySet<StudyModality> _StudyModalities;
        private EntitySet<StudyNote> _StudyNotes;
        private EntitySet<StudyNotesTag> _StudyNotesTags;
        private EntitySet<StudyNotification> _StudyNotifications;
        private EntitySet<StudyOrgArchiveLocationBackupDeletionDate> _StudyOrgArchiveLocationBackupDeletionDates;
        private EntitySet<StudyQualityConcern> _StudyQualityConcerns;
        private EntitySet<StudyReport> _StudyReports;
        private EntitySet<StudyStudyType> _StudyStudyTypes;
        private EntitySet<StudyThreadUser> _StudyThreadUsers;
        private EntitySet<TRAutoAllocationJob> _TRAutoAllocationJobs;
        private EntitySet<TeleradiologySubscription> _TeleradiologySubscriptions;
        private EntitySet<UserPRSetting> _UserPRSettings;
        private EntitySet<UserSlotArbitrationModality> _UserSlotArbitrationModalities;
        private EntitySet<UserSlotPermission> _UserSlotPermissions;
        private EntitySet<UserSlotReportingForContractTags> _UserSlotReportingForContractTags;
        private EntitySet<UserSlot> _UserSlots;
        private EntitySet<UserWorkingHour> _UserWorkingHours;
        /// <summary>
        /// The three single-entity references are not set in the constructor and start as the
        /// struct default, holding no loaded or assigned entity. That state is what the setters
        /// below test with HasLoadedOrAssignedValue, and while it lasts, a read through a data
        /// context that tracks this Org may load the entity.
        /// </summary>
        private EntityRef<Patient> _Patient;
        private EntityRef<OrgSetting> _OrgSettings;
        /// <summary>
        /// Holds one entity, not a set: the association below is marked unique, so at most one
        /// TeleradiologyProvider row links to an Org.
        /// </summary>
        private EntityRef<TeleradiologyProvider> _TeleradiologyProviders;

        /// <summary>
        /// Only the collections are initialised here; the scalar columns keep their defaults (OrgId
        /// null, PortalPatientDBID null) until set or loaded from a row.
        /// </summary>
        public Org()
        {
            // The first callback runs when an item joins the set and points its Org at this
            // instance; the second runs when an item leaves and sets its Org to null. Adding a
            // message to this set and reading the message's Org therefore gives back this Org
            // without a round trip, and removing it leaves no stale back-reference. Every set
            // below is built the same way.
            _ATNAAuditMessages = new EntitySet<ATNAAuditMessage>(e => e.Org = this, e => e.Org = null);
            _AiCadDicomRootUids = new EntitySet<AiCadDicomRootUid>(e => e.Org = this, e => e.Org = null);
            _AppointmentCancellationReasons = new EntitySet<AppointmentCancellationReason>(e => e.Org = this, e => e.Org = null);
            _AppointmentDocTypes = new EntitySet<AppointmentDocType>(e => e.Org = this, e => e.Org = null);
            _AppointmentMaterials = new EntitySet<AppointmentMaterial>(e => e.Org = this, e => e.Org = null);
            _AppointmentNotifications = new EntitySet<AppointmentNotification>(e => e.Org = this, e => e.Org = null);
            _Appointments = new EntitySet<Appointment>(e => e.Org = this, e => e.Org = null);
            _BookableHours = new EntitySet<BookableHour>(e => e.Org = this, e => e.Org = null);
            _ClosingHours = new EntitySet<ClosingHour>(e => e.Org = this, e => e.Org = null);
            _ComputedFolderIds = new EntitySet<ComputedFolderId>(e => e.Org = this, e => e.Org = null);
            _ComputedFolderPermissions = new EntitySet<ComputedFolderPermission>(e => e.Org = this, e => e.Org = null);
            _ComputedUserSlotPermissions = new EntitySet<ComputedUserSlotPermission>(e => e.Org = this, e => e.Org = null);
            _Exams = new EntitySet<Exam>(e => e.Org = this, e => e.Org = null);
            _FolderPermissions = new EntitySet<FolderPermission>(e => e.Org = this, e => e.Org = null);
            _GRIDMessages = new EntitySet<GRIDMessage>(e => e.Org = this, e => e.Org = null);
            _Gateways = new EntitySet<Gateway>(e => e.Org = this, e => e.Org = null);
            _GroupPermissions = new EntitySet<GroupPermission>(e => e.Org = this, e => e.Org = null);
            _HL7OutgoingSettings = new EntitySet<HL7OutgoingSetting>(e => e.Org = this, e => e.Org = null);
            _HPHarmonisationMacros = new EntitySet<HPHarmonisationMacro>(e => e.Org = this, e => e.Org = null);
            _Integrations = new EntitySet<Integration>(e => e.Org = this, e => e.Org = null);
            _MaterialVariants = new EntitySet<MaterialVariant>(e => e.Org = this, e => e.Org = null);
            _ModalityVisibilities = new EntitySet<ModalityVisibility>(e => e.Org = this, e => e.Org = null);
            _OrgActiveModuleRuleSets = new EntitySet<OrgActiveModuleRuleSet>(e => e.Org = this, e => e.Org = null);
            _OrgArchiveLocations = new EntitySet<OrgArchiveLocation>(e => e.Org = this, e => e.Org = null);
            _OrgContractTags = new EntitySet<OrgContractTag>(e => e.Org = this, e => e.Org = null);
            _OrgContracts = new EntitySet<OrgContract>(e => e.Org = this, e => e.Org = null);
            _OrgDataRoutes = new EntitySet<OrgDataRoute>(e => e.Org = this, e => e.Org = null);
            _OrgGlobalEntitySettings = new EntitySet<OrgGlobalEntitySetting>(e => e.Org = this, e => e.Org = null);
            _OrgHL7Messages = new EntitySet<OrgHL7Message>(e => e.Org = this, e => e.Org = null);
            _OrgHTMLOrderTemplates = new EntitySet<OrgHTMLOrderTemplate>(e => e.Org = this, e => e.Org = null);
            _OrgInstitutions = new EntitySet<OrgInstitution>(e => e.Org = this, e => e.Org = null);
            _OrgModuleSettings = new EntitySet<OrgModuleSetting>(e => e.Org = this, e => e.Org = null);
            _OrgNodes = new EntitySet<OrgNode>(e => e.Org = this, e => e.Org = null);
            _OrgPPIntegrations = new EntitySet<OrgPPIntegration>(e => e.Org = this, e => e.Org = null);
            _OrgPeerReviewSettings = new EntitySet<OrgPeerReviewSetting>(e => e.Org = this, e => e.Org = null);
            _OrgPermissions = new EntitySet<OrgPermission>(e => e.Org = this, e => e.Org = null);
            _OrgQualityConcernTypes = new EntitySet<OrgQualityConcernType>(e => e.Org = this, e => e.Org = null);
            _OrgRISStudyObs = new EntitySet<OrgRISStudyOb>(e => e.Org = this, e => e.Org = null);
            _OrgRISStudyOrders = new EntitySet<OrgRISStudyOrder>(e => e.Org = this, e => e.Org = null);
            _OrgStatus = new EntitySet<OrgStatus>(e => e.Org = this, e => e.Org = null);
            _OrgStudyOUIDs = new EntitySet<OrgStudyOUID>(e => e.Org = this, e => e.Org = null);
            _OrgStudyReportTemplates = new EntitySet<OrgStudyReportTemplate>(e => e.Org = this, e => e.Org = null);
            _PatientPortals = new EntitySet<PatientPortal>(e => e.Org = this, e => e.Org = null);
            // These are patients whose OrgId equals this org's OrgId. This set is separate from
            // _Patient, which is the single patient referenced by PortalPatientDBID; a patient can
            // appear in either, both or neither.
            _Patients = new EntitySet<Patient>(e => e.Org = this, e => e.Org = null);
            _PeerReviewSchemeGroups = new EntitySet<PeerReviewSchemeGroup>(e => e.Org = this, e => e.Org = null);
            _PeerReviewSchemes = new EntitySet<PeerReviewScheme>(e => e.Org = this, e => e.Org = null);
            _PeerReviews = new EntitySet<PeerReview>(e => e.Org = this, e => e.Org = null);
            _PermissionsGroups = new EntitySet<PermissionsGroup>(e => e.Org = this, e => e.Org = null);
            _Preparations = new EntitySet<Preparation>(e => e.Org = this, e => e.Org = null);
            _Procedures = new EntitySet<Procedure>(e => e.Org = this, e => e.Org = null);
            _RadSpecialtyTypes = new EntitySet<RadSpecialtyType>(e => e.Org = this, e => e.Org = null);
            _ReasonsForReports = new EntitySet<ReasonsForReport>(e => e.Org = this, e => e.Org = null);
            _RejectAssignReasons = new EntitySet<RejectAssignReason>(e => e.Org = this, e => e.Org = null);
            _ResourceTypes = new EntitySet<ResourceType>(e => e.Org = this, e => e.Org = null);
            _SCOTItems = new EntitySet<SCOTItem>(e => e.Org = this, e => e.Org = null);
            _SchedulerBookmarks = new EntitySet<SchedulerBookmark>(e => e.Org = this, e => e.Org = null);
            _Sites = new EntitySet<Site>(e => e.Org = this, e => e.Org = null);
            _StorageCommitRequests = new EntitySet<StorageCommitRequest>(e => e.Org = this, e => e.Org = null);
            _Studies = new EntitySet<Study>(e => e.Org = this, e => e.Org = null);
            _StudyModalities = new EntitySet<StudyModality>(e => e.Org = this, e => e.Org = null);
            _StudyNotes = new EntitySet<StudyNote>(e => e.Org = this, e => e.Org = null);
            _StudyNotesTags = new EntitySet<StudyNotesTag>(e => e.Org = this, e => e.Org = null);
            _StudyNotifications = new EntitySet<StudyNotification>(e => e.Org = this, e => e.Org = null);
            _StudyOrgArchiveLocationBackupDeletionDates = new EntitySet<StudyOrgArchiveLocationBackupDeletionDate>(e => e.Org = this, e => e.Org = null);
            _StudyQualityConcerns = new EntitySet<StudyQualityConcern>(e => e.Org = this, e => e.Org = null);
            _StudyReports = new EntitySet<StudyReport>(e => e.Org = this, e => e.Org = null);
            _StudyStudyTypes = new EntitySet<StudyStudyType>(e => e.Org = this, e => e.Org = null);
            _StudyThreadUsers = new EntitySet<StudyThreadUser>(e => e.Org = this, e => e.Org = null);
            _TRAutoAllocationJobs = new EntitySet<TRAutoAllocationJob>(e => e.Org = this, e => e.Org = null);
            _TeleradiologySubscriptions = new EntitySet<TeleradiologySubscription>(e => e.Org = this, e => e.Org = null);
            _UserPRSettings = new EntitySet<UserPRSetting>(e => e.Org = this, e => e.Org = null);
            _UserSlotArbitrationModalities = new EntitySet<UserSlotArbitrationModality>(e => e.Org = this, e => e.Org = null);
            _UserSlotPermissions = new EntitySet<UserSlotPermission>(e => e.Org = this, e => e.Org = null);
            _UserSlotReportingForContractTags = new EntitySet<UserSlotReportingForContractTags>(e => e.Org = this, e => e.Org = null);
            _UserSlots = new EntitySet<UserSlot>(e => e.Org = this, e => e.Org = null);
            _UserWorkingHours = new EntitySet<UserWorkingHour>(e => e.Org = this, e => e.Org = null);
        }

        /// <summary>
        /// Primary key and the join column for nearly every association below. Its VarChar(50) NOT
        /// NULL type matches the OrgId column that JoinRequest maps as its foreign key to this
        /// table. Because every child set is keyed on this value, changing it on a loaded Org does
        /// not move child rows with it.
        /// </summary>
        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string OrgId { get; set; }

        /// <summary>
        /// Nullable foreign key to a Patient row. The Patient setter writes this value from the
        /// assigned patient's PatientDBID, so setting Patient keeps the two in agreement; writing
        /// this property directly changes only the column value.
        /// </summary>
        [Column(DbType = "BigInt")]
        public long? PortalPatientDBID { get; set; }

        /// <summary>
        /// Each collection property maps one child table. ThisKey names this row's OrgId and
        /// OtherKey the child's column, so the set holds the child rows whose column equals OrgId;
        /// for an Org with OrgId A, this set holds audit messages whose OrgId is A. The getter
        /// returns the live set. The setter hands the given items to Assign, which fills the
        /// existing set, so the add and remove callbacks fire for items entering and leaving it.
        /// </summary>
        [Association(Name = "Org_ATNAAuditMessage", Storage = "_ATNAAuditMessages", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<ATNAAuditMessage> ATNAAuditMessages { get { return _ATNAAuditMessages; } set { _ATNAAuditMessages.Assign(value); } }

        /// <summary>
        /// Same one-to-many shape as above, joined on the child's OrgId.
        /// </summary>
        [Association(Name = "Org_AiCadDicomRootUid", Storage = "_AiCadDicomRootUids", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<AiCadDicomRootUid> AiCadDicomRootUids { get { return _AiCadDicomRootUids; } set { _AiCadDicomRootUids.Assign(value); } }

        [Association(Name = "Org_AppointmentCancellationReason", Storage = "_AppointmentCancellationReasons", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<AppointmentCancellationReason> AppointmentCancellationReasons { get { return _AppointmentCancellationReasons; } set { _AppointmentCancellationReasons.Assign(value); } }

        [Association(Name = "Org_AppointmentDocType", Storage = "_AppointmentDocTypes", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<AppointmentDocType> AppointmentDocTypes { get { return _AppointmentDocTypes; } set { _AppointmentDocTypes.Assign(value); } }

        [Association(Name = "Org_AppointmentMaterial", Storage = "_AppointmentMaterials", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<AppointmentMaterial> AppointmentMaterials { get { return _AppointmentMaterials; } set { _AppointmentMaterials.Assign(value); } }

        [Association(Name = "Org_AppointmentNotification", Storage = "_AppointmentNotifications", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<AppointmentNotification> AppointmentNotifications { get { return _AppointmentNotifications; } set { _AppointmentNotifications.Assign(value); } }

        [Association(Name = "Org_Appointment", Storage = "_Appointments", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<Appointment> Appointments { get { return _Appointments; } set { _Appointments.Assign(value); } }

        [Association(Name = "Org_BookableHour", Storage = "_BookableHours", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<BookableHour> BookableHours { get { return _BookableHours; } set { _BookableHours.Assign(value); } }

        [Association(Name = "Org_ClosingHour", Storage = "_ClosingHours", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<ClosingHour> ClosingHours { get { return _ClosingHours; } set { _ClosingHours.Assign(value); } }

        [Association(Name = "Org_ComputedFolderId", Storage = "_ComputedFolderIds", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<ComputedFolderId> ComputedFolderIds { get { return _ComputedFolderIds; } set { _ComputedFolderIds.Assign(value); } }

        [Association(Name = "Org_ComputedFolderPermission", Storage = "_ComputedFolderPermissions", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<ComputedFolderPermission> ComputedFolderPermissions { get { return _ComputedFolderPermissions; } set { _ComputedFolderPermissions.Assign(value); } }

        [Association(Name = "Org_ComputedUserSlotPermission", Storage = "_ComputedUserSlotPermissions", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<ComputedUserSlotPermission> ComputedUserSlotPermissions { get { return _ComputedUserSlotPermissions; } set { _ComputedUserSlotPermissions.Assign(value); } }

        [Association(Name = "Org_Exam", Storage = "_Exams", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<Exam> Exams { get { return _Exams; } set { _Exams.Assign(value); } }

        [Association(Name = "Org_FolderPermission", Storage = "_FolderPermissions", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<FolderPermission> FolderPermissions { get { return _FolderPermissions; } set { _FolderPermissions.Assign(value); } }

        [Association(Name = "Org_GRIDMessage", Storage = "_GRIDMessages", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<GRIDMessage> GRIDMessages { get { return _GRIDMessages; } set { _GRIDMessages.Assign(value); } }

        [Association(Name = "Org_Gateway", Storage = "_Gateways", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<Gateway> Gateways { get { return _Gateways; } set { _Gateways.Assign(value); } }

        [Association(Name = "Org_GroupPermission", Storage = "_GroupPermissions", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<GroupPermission> GroupPermissions { get { return _GroupPermissions; } set { _GroupPermissions.Assign(value); } }

        [Association(Name = "Org_HL7OutgoingSetting", Storage = "_HL7OutgoingSettings", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<HL7OutgoingSetting> HL7OutgoingSettings { get { return _HL7OutgoingSettings; } set { _HL7OutgoingSettings.Assign(value); } }

        [Association(Name = "Org_HPHarmonisationMacro", Storage = "_HPHarmonisationMacros", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<HPHarmonisationMacro> HPHarmonisationMacros { get { return _HPHarmonisationMacros; } set { _HPHarmonisationMacros.Assign(value); } }

        [Association(Name = "Org_Integration", Storage = "_Integrations", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<Integration> Integrations { get { return _Integrations; } set { _Integrations.Assign(value); } }

        [Association(Name = "Org_MaterialVariant", Storage = "_MaterialVariants", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<MaterialVariant> MaterialVariants { get { return _MaterialVariants; } set { _MaterialVariants.Assign(value); } }

        [Association(Name = "Org_ModalityVisibility", Storage = "_ModalityVisibilities", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<ModalityVisibility> ModalityVisibilities { get { return _ModalityVisibilities; } set { _ModalityVisibilities.Assign(value); } }

        [Association(Name = "Org_OrgActiveModuleRuleSet", Storage = "_OrgActiveModuleRuleSets", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgActiveModuleRuleSet> OrgActiveModuleRuleSets { get { return _OrgActiveModuleRuleSets; } set { _OrgActiveModuleRuleSets.Assign(value); } }

        /// <summary>
        /// The child member is spelled OrgID here. OtherKey must name the member on the child type
        /// exactly, so this spelling can't be aligned with the neighbouring OrgId entries without
        /// also changing the child mapping.
        /// </summary>
        [Association(Name = "Org_OrgArchiveLocation", Storage = "_OrgArchiveLocations", ThisKey = "OrgId", OtherKey = "OrgID")]
        public EntitySet<OrgArchiveLocation> OrgArchiveLocations { get { return _OrgArchiveLocations; } set { _OrgArchiveLocations.Assign(value); } }

        [Association(Name = "Org_OrgContractTag", Storage = "_OrgContractTags", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgContractTag> OrgContractTags { get { return _OrgContractTags; } set { _OrgContractTags.Assign(value); } }

        [Association(Name = "Org_OrgContract", Storage = "_OrgContracts", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgContract> OrgContracts { get { return _OrgContracts; } set { _OrgContracts.Assign(value); } }

        [Association(Name = "Org_OrgDataRoute", Storage = "_OrgDataRoutes", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgDataRoute> OrgDataRoutes { get { return _OrgDataRoutes; } set { _OrgDataRoutes.Assign(value); } }

        [Association(Name = "Org_OrgGlobalEntitySetting", Storage = "_OrgGlobalEntitySettings", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgGlobalEntitySetting> OrgGlobalEntitySettings { get { return _OrgGlobalEntitySettings; } set { _OrgGlobalEntitySettings.Assign(value); } }

        /// <summary>
        /// Joined on the child's OrgID member, spelled with a capital D as on OrgArchiveLocation.
        /// </summary>
        [Association(Name = "Org_OrgHL7Message", Storage = "_OrgHL7Messages", ThisKey = "OrgId", OtherKey = "OrgID")]
        public EntitySet<OrgHL7Message> OrgHL7Messages { get { return _OrgHL7Messages; } set { _OrgHL7Messages.Assign(value); } }

        [Association(Name = "Org_OrgHTMLOrderTemplate", Storage = "_OrgHTMLOrderTemplates", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgHTMLOrderTemplate> OrgHTMLOrderTemplates { get { return _OrgHTMLOrderTemplates; } set { _OrgHTMLOrderTemplates.Assign(value); } }

        [Association(Name = "Org_OrgInstitution", Storage = "_OrgInstitutions", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgInstitution> OrgInstitutions { get { return _OrgInstitutions; } set { _OrgInstitutions.Assign(value); } }

        [Association(Name = "Org_OrgModuleSetting", Storage = "_OrgModuleSettings", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgModuleSetting> OrgModuleSettings { get { return _OrgModuleSettings; } set { _OrgModuleSettings.Assign(value); } }

        [Association(Name = "Org_OrgNode", Storage = "_OrgNodes", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgNode> OrgNodes { get { return _OrgNodes; } set { _OrgNodes.Assign(value); } }

        [Association(Name = "Org_OrgPPIntegration", Storage = "_OrgPPIntegrations", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgPPIntegration> OrgPPIntegrations { get { return _OrgPPIntegrations; } set { _OrgPPIntegrations.Assign(value); } }

        /// <summary>
        /// Joined on ReportingOrgId rather than an OrgId column. This set therefore holds settings
        /// rows whose ReportingOrgId equals this OrgId, and the add callback still writes the
        /// child's Org property.
        /// </summary>
        [Association(Name = "Org_OrgPeerReviewSetting", Storage = "_OrgPeerReviewSettings", ThisKey = "OrgId", OtherKey = "ReportingOrgId")]
        public EntitySet<OrgPeerReviewSetting> OrgPeerReviewSettings { get { return _OrgPeerReviewSettings; } set { _OrgPeerReviewSettings.Assign(value); } }

        [Association(Name = "Org_OrgPermission", Storage = "_OrgPermissions", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgPermission> OrgPermissions { get { return _OrgPermissions; } set { _OrgPermissions.Assign(value); } }

        [Association(Name = "Org_OrgQualityConcernType", Storage = "_OrgQualityConcernTypes", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgQualityConcernType> OrgQualityConcernTypes { get { return _OrgQualityConcernTypes; } set { _OrgQualityConcernTypes.Assign(value); } }

        /// <summary>
        /// Another child that uses the OrgID spelling; OrgRISStudyOrders below does too.
        /// </summary>
        [Association(Name = "Org_OrgRISStudyOb", Storage = "_OrgRISStudyObs", ThisKey = "OrgId", OtherKey = "OrgID")]
        public EntitySet<OrgRISStudyOb> OrgRISStudyObs { get { return _OrgRISStudyObs; } set { _OrgRISStudyObs.Assign(value); } }

        [Association(Name = "Org_OrgRISStudyOrder", Storage = "_OrgRISStudyOrders", ThisKey = "OrgId", OtherKey = "OrgID")]
        public EntitySet<OrgRISStudyOrder> OrgRISStudyOrders { get { return _OrgRISStudyOrders; } set { _OrgRISStudyOrders.Assign(value); } }

        /// <summary>
        /// The property shares its name with the OrgStatus type. Inside this class the bare name
        /// refers to the property, so a reference to the type needs qualification.
        /// </summary>
        [Association(Name = "Org_OrgStatus", Storage = "_OrgStatus", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgStatus> OrgStatus { get { return _OrgStatus; } set { _OrgStatus.Assign(value); } }

        [Association(Name = "Org_OrgStudyOUID", Storage = "_OrgStudyOUIDs", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgStudyOUID> OrgStudyOUIDs { get { return _OrgStudyOUIDs; } set { _OrgStudyOUIDs.Assign(value); } }

        [Association(Name = "Org_OrgStudyReportTemplate", Storage = "_OrgStudyReportTemplates", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<OrgStudyReportTemplate> OrgStudyReportTemplates { get { return _OrgStudyReportTemplates; } set { _OrgStudyReportTemplates.Assign(value); } }

        /// <summary>
        /// Patient portal rows whose OrgId equals this OrgId. This is unrelated to
        /// PortalPatientDBID, which points the other way, from this row to one Patient.
        /// </summary>
        [Association(Name = "Org_PatientPortal", Storage = "_PatientPortals", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<PatientPortal> PatientPortals { get { return _PatientPortals; } set { _PatientPortals.Assign(value); } }

        /// <summary>
        /// Patients by OrgId. Adding a patient here sets that patient's Org to this instance. It
        /// does not touch Patient or PortalPatientDBID, which link the org to one patient through a
        /// different key.
        /// </summary>
        [Association(Name = "Org_Patient", Storage = "_Patients", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<Patient> Patients { get { return _Patients; } set { _Patients.Assign(value); } }

        [Association(Name = "Org_PeerReviewSchemeGroup", Storage = "_PeerReviewSchemeGroups", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<PeerReviewSchemeGroup> PeerReviewSchemeGroups { get { return _PeerReviewSchemeGroups; } set { _PeerReviewSchemeGroups.Assign(value); } }

        [Association(Name = "Org_PeerReviewScheme", Storage = "_PeerReviewSchemes", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<PeerReviewScheme> PeerReviewSchemes { get { return _PeerReviewSchemes; } set { _PeerReviewSchemes.Assign(value); } }

        [Association(Name = "Org_PeerReview", Storage = "_PeerReviews", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<PeerReview> PeerReviews { get { return _PeerReviews; } set { _PeerReviews.Assign(value); } }

        [Association(Name = "Org_PermissionsGroup", Storage = "_PermissionsGroups", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<PermissionsGroup> PermissionsGroups { get { return _PermissionsGroups; } set { _PermissionsGroups.Assign(value); } }

        [Association(Name = "Org_Preparation", Storage = "_Preparations", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<Preparation> Preparations { get { return _Preparations; } set { _Preparations.Assign(value); } }

        [Association(Name = "Org_Procedure", Storage = "_Procedures", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<Procedure> Procedures { get { return _Procedures; } set { _Procedures.Assign(value); } }

        /// <summary>
        /// RadSpecialtyType is joined on its OrgID member, like the other capital-D children.
        /// </summary>
        [Association(Name = "Org_RadSpecialtyType", Storage = "_RadSpecialtyTypes", ThisKey = "OrgId", OtherKey = "OrgID")]
        public EntitySet<RadSpecialtyType> RadSpecialtyTypes { get { return _RadSpecialtyTypes; } set { _RadSpecialtyTypes.Assign(value); } }

        [Association(Name = "Org_ReasonsForReport", Storage = "_ReasonsForReports", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<ReasonsForReport> ReasonsForReports { get { return _ReasonsForReports; } set { _ReasonsForReports.Assign(value); } }

        [Association(Name = "Org_RejectAssignReason", Storage = "_RejectAssignReasons", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<RejectAssignReason> RejectAssignReasons { get { return _RejectAssignReasons; } set { _RejectAssignReasons.Assign(value); } }

        [Association(Name = "Org_ResourceType", Storage = "_ResourceTypes", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<ResourceType> ResourceTypes { get { return _ResourceTypes; } set { _ResourceTypes.Assign(value); } }

        [Association(Name = "Org_SCOTItem", Storage = "_SCOTItems", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<SCOTItem> SCOTItems { get { return _SCOTItems; } set { _SCOTItems.Assign(value); } }

        /// <summary>
        /// SchedulerBookmark is also joined on an OrgID member rather than OrgId.
        /// </summary>
        [Association(Name = "Org_SchedulerBookmark", Storage = "_SchedulerBookmarks", ThisKey = "OrgId", OtherKey = "OrgID")]
        public EntitySet<SchedulerBookmark> SchedulerBookmarks { get { return _SchedulerBookmarks; } set { _SchedulerBookmarks.Assign(value); } }

        [Association(Name = "Org_Site", Storage = "_Sites", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<Site> Sites { get { return _Sites; } set { _Sites.Assign(value); } }

        [Association(Name = "Org_StorageCommitRequest", Storage = "_StorageCommitRequests", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<StorageCommitRequest> StorageCommitRequests { get { return _StorageCommitRequests; } set { _StorageCommitRequests.Assign(value); } }

        /// <summary>
        /// Studies are joined on their OrgId. Reports and quality concerns below join on
        /// ReportingOrgId instead, so a study listed here need not have its reports listed in this
        /// org's StudyReports.
        /// </summary>
        [Association(Name = "Org_Study", Storage = "_Studies", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<Study> Studies { get { return _Studies; } set { _Studies.Assign(value); } }

        [Association(Name = "Org_StudyModality", Storage = "_StudyModalities", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<StudyModality> StudyModalities { get { return _StudyModalities; } set { _StudyModalities.Assign(value); } }

        [Association(Name = "Org_StudyNote", Storage = "_StudyNotes", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<StudyNote> StudyNotes { get { return _StudyNotes; } set { _StudyNotes.Assign(value); } }

        [Association(Name = "Org_StudyNotesTag", Storage = "_StudyNotesTags", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<StudyNotesTag> StudyNotesTags { get { return _StudyNotesTags; } set { _StudyNotesTags.Assign(value); } }

        [Association(Name = "Org_StudyNotification", Storage = "_StudyNotifications", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<StudyNotification> StudyNotifications { get { return _StudyNotifications; } set { _StudyNotifications.Assign(value); } }

        [Association(Name = "Org_StudyOrgArchiveLocationBackupDeletionDate", Storage = "_StudyOrgArchiveLocationBackupDeletionDates", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<StudyOrgArchiveLocationBackupDeletionDate> StudyOrgArchiveLocationBackupDeletionDates { get { return _StudyOrgArchiveLocationBackupDeletionDates; } set { _StudyOrgArchiveLocationBackupDeletionDates.Assign(value); } }

        /// <summary>
        /// Joined on ReportingOrgId, so these are concerns whose ReportingOrgId equals this OrgId,
        /// not every concern raised on this org's studies.
        /// </summary>
        [Association(Name = "Org_StudyQualityConcern", Storage = "_StudyQualityConcerns", ThisKey = "OrgId", OtherKey = "ReportingOrgId")]
        public EntitySet<StudyQualityConcern> StudyQualityConcerns { get { return _StudyQualityConcerns; } set { _StudyQualityConcerns.Assign(value); } }

        /// <summary>
        /// Reports are joined on ReportingOrgId as well. A report belongs to this set when its
        /// ReportingOrgId matches, whatever org owns the study it covers.
        /// </summary>
        [Association(Name = "Org_StudyReport", Storage = "_StudyReports", ThisKey = "OrgId", OtherKey = "ReportingOrgId")]
        public EntitySet<StudyReport> StudyReports { get { return _StudyReports; } set { _StudyReports.Assign(value); } }

        [Association(Name = "Org_StudyStudyType", Storage = "_StudyStudyTypes", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<StudyStudyType> StudyStudyTypes { get { return _StudyStudyTypes; } set { _StudyStudyTypes.Assign(value); } }

        [Association(Name = "Org_StudyThreadUser", Storage = "_StudyThreadUsers", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<StudyThreadUser> StudyThreadUsers { get { return _StudyThreadUsers; } set { _StudyThreadUsers.Assign(value); } }

        [Association(Name = "Org_TRAutoAllocationJob", Storage = "_TRAutoAllocationJobs", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<TRAutoAllocationJob> TRAutoAllocationJobs { get { return _TRAutoAllocationJobs; } set { _TRAutoAllocationJobs.Assign(value); } }

        [Association(Name = "Org_TeleradiologySubscription", Storage = "_TeleradiologySubscriptions", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<TeleradiologySubscription> TeleradiologySubscriptions { get { return _TeleradiologySubscriptions; } set { _TeleradiologySubscriptions.Assign(value); } }

        [Association(Name = "Org_UserPRSetting", Storage = "_UserPRSettings", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<UserPRSetting> UserPRSettings { get { return _UserPRSettings; } set { _UserPRSettings.Assign(value); } }

        [Association(Name = "Org_UserSlotArbitrationModality", Storage = "_UserSlotArbitrationModalities", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<UserSlotArbitrationModality> UserSlotArbitrationModalities { get { return _UserSlotArbitrationModalities; } set { _UserSlotArbitrationModalities.Assign(value); } }

        [Association(Name = "Org_UserSlotPermission", Storage = "_UserSlotPermissions", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<UserSlotPermission> UserSlotPermissions { get { return _UserSlotPermissions; } set { _UserSlotPermissions.Assign(value); } }

        [Association(Name = "Org_UserSlotReportingForContractTags", Storage = "_UserSlotReportingForContractTags", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<UserSlotReportingForContractTags> UserSlotReportingForContractTags { get { return _UserSlotReportingForContractTags; } set { _UserSlotReportingForContractTags.Assign(value); } }

        /// <summary>
        /// These are the same UserSlot rows that the user assignment cache in IDICOMDataManager
        /// loads by filtering on OrgId. The cache queries the table directly, so it does not read
        /// this set.
        /// </summary>
        [Association(Name = "Org_UserSlot", Storage = "_UserSlots", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<UserSlot> UserSlots { get { return _UserSlots; } set { _UserSlots.Assign(value); } }

        [Association(Name = "Org_UserWorkingHour", Storage = "_UserWorkingHours", ThisKey = "OrgId", OtherKey = "OrgId")]
        public EntitySet<UserWorkingHour> UserWorkingHours { get { return _UserWorkingHours; } set { _UserWorkingHours.Assign(value); } }

        /// <summary>
        /// One-to-one link whose foreign key lives in the OrgSetting row, as IsForeignKey false and
        /// IsUnique true state. Each Org therefore has at most one settings row, matched on OrgId.
        /// </summary>
        [Association(Name = "Org_OrgSetting", Storage = "_OrgSettings", ThisKey = "OrgId", OtherKey = "OrgId", IsUnique = true, IsForeignKey = false)]
        public OrgSetting OrgSettings
        {
            // Returns whatever the reference holds. If nothing has been loaded or assigned yet, a
            // data context tracking this Org may load the row on first read.
            get { return _OrgSettings.Entity; }
            set
            {
                // The old value is captured first so it can be detached after this side is
                // cleared.
                OrgSetting previousValue = _OrgSettings.Entity;
                // The second condition forces the first assignment through even when the value is
                // null. For example, setting null on a reference that was never loaded still marks
                // it as assigned, so later reads return null instead of loading from the database.
                if (previousValue != value || !_OrgSettings.HasLoadedOrAssignedValue)
                {
                    // This side is cleared before the old setting is told. If that entity's Org
                    // setter then calls back into this property with null, the check above sees no
                    // change on an already assigned reference and returns, so the two setters do
                    // not call each other indefinitely.
                    if (previousValue != null) { _OrgSettings.Entity = null; previousValue.Org = null; }
                    // The new entity is stored before it is told about this Org. A call back from
                    // its Org setter therefore finds this property already holding it and makes no
                    // further change.
                    _OrgSettings.Entity = value;
                    // Points the new settings row back at this Org so both ends agree; assigning
                    // null leaves nothing to update.
                    if (value != null) value.Org = this;
                }
            }
        }

        /// <summary>
        /// Same one-to-one shape as OrgSettings. The unique foreign key lives on the
        /// TeleradiologyProvider row, so an Org has at most one provider even though the name is
        /// plural.
        /// </summary>
        [Association(Name = "Org_TeleradiologyProvider", Storage = "_TeleradiologyProviders", ThisKey = "OrgId", OtherKey = "OrgId", IsUnique = true, IsForeignKey = false)]
        public TeleradiologyProvider TeleradiologyProviders
        {
            get { return _TeleradiologyProviders.Entity; }
            set
            {
                TeleradiologyProvider previousValue = _TeleradiologyProviders.Entity;
                // As in OrgSettings, a first assignment always goes through, even of null, so the
                // reference becomes assigned and stops any later load.
                if (previousValue != value || !_TeleradiologyProviders.HasLoadedOrAssignedValue)
                {
                    // Clearing this side before detaching the old provider means a call back from
                    // the provider's Org setter finds no change and stops.
                    if (previousValue != null) { _TeleradiologyProviders.Entity = null; previousValue.Org = null; }
                    _TeleradiologyProviders.Entity = value;
                    // Links the new provider back to this Org; a null assignment just leaves the
                    // reference empty.
                    if (value != null) value.Org = this;
                }
            }
        }

        /// <summary>
        /// This is the foreign-key side of the link, through PortalPatientDBID to the patient's
        /// PatientDBID. It is many-to-one: the patient keeps an Orgs collection that may list
        /// several orgs.
        /// </summary>
        [Association(Name = "Patient_Org", Storage = "_Patient", ThisKey = "PortalPatientDBID", OtherKey = "PatientDBID", IsForeignKey = true)]
        public Patient Patient
        {
            // Reads the referenced patient, loading it by PortalPatientDBID through the tracking
            // context if it has not been loaded or assigned.
            get { return _Patient.Entity; }
            set
            {
                Patient previousValue = _Patient.Entity;
                // The unloaded check lets the first assignment through even when it repeats the
                // default, so the reference is marked assigned.
                if (previousValue != value || !_Patient.HasLoadedOrAssignedValue)
                {
                    // This side is cleared before this Org is removed from the old patient's Orgs.
                    // If that removal calls back into this setter with null, the check above finds
                    // no change and returns.
                    if (previousValue != null) { _Patient.Entity = null; previousValue.Orgs.Remove(this); }
                    _Patient.Entity = value;
                    // Adds this Org to the new patient's Orgs so the collection on that side lists
                    // it. A null patient leaves no collection to update.
                    if (value != null) value.Orgs.Add(this);
                    // Keeps the stored key in step with the reference. Assigning a patient whose
                    // PatientDBID is 42 sets PortalPatientDBID to 42, and assigning null sets it
                    // to null, so saving writes the link the object graph shows.
                    PortalPatientDBID = value != null ? value.PatientDBID : default(long?);
                }
            }
        }
    }
}
