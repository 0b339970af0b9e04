/*
 * Exposes database tables on this linq2db data connection, one read-only property per entity type,
 * each returning what GetTable gives for that type. Reading a property touches no data: callers
 * build LINQ over the returned ITable, and linq2db turns it into SQL that runs on this connection
 * only when the query is enumerated or an insert, update or delete extension is called. The
 * properties keep no state of their own, so every query built from them shares this connection's
 * open connection, its transaction and its lifetime, and must finish before the context is
 * disposed.
 */
namespace JaltaVex.Persistence.linq2db;

using JaltaVex.Persistence.linq2db.Models;

using LinqToDB;
using LinqToDB.Configuration;
using LinqToDB.Data;

public partial class JaltaVexContext : DataConnection
{
    /// <summary>
    /// Expression-bodied, so each read calls GetTable again instead of caching a table object. Two
    /// reads give separate ITable instances that still target the same table on the same
    /// connection. Table and column names come from the mapping for StudyReportDiseaseCode, not
    /// from this property's name.
    /// </summary>
    public ITable<StudyReportDiseaseCode> StudyReportDiseaseCodes => this.GetTable<StudyReportDiseaseCode>();
    public ITable<StudyReportSnapShot> StudyReportSnapShots => this.GetTable<StudyReportSnapShot>();
    public ITable<StudyReport> StudyReports => this.GetTable<StudyReport>();
    /// <summary>
    /// Any of these properties can be combined in one query, for example a join of StudyReports
    /// with StudyReportsJoins. linq2db sends that join as a single SQL statement instead of loading
    /// either table into memory.
    /// </summary>
    public ITable<StudyReportsJoin> StudyReportsJoins => this.GetTable<StudyReportsJoin>();
    public ITable<StudyS3BackupMigration> StudyS3BackupMigrations => this.GetTable<StudyS3BackupMigration>();
    public ITable<StudySecondOpinionStatus> StudySecondOpinionStatuses => this.GetTable<StudySecondOpinionStatus>();
    public ITable<StudySnapShot> StudySnapShots => this.GetTable<StudySnapShot>();
    public ITable<StudyStudyModality> StudyStudyModalities => this.GetTable<StudyStudyModality>();
    public ITable<StudyStudyType> StudyStudyTypes => this.GetTable<StudyStudyType>();
    public ITable<StudyThreadUser> StudyThreadUsers => this.GetTable<StudyThreadUser>();
    public ITable<StudyThread> StudyThreads => this.GetTable<StudyThread>();
    public ITable<StudyType> StudyTypes => this.GetTable<StudyType>();
    public ITable<StudyUserNotification> StudyUserNotifications => this.GetTable<StudyUserNotification>();
    public ITable<StudyUserStudyReportVisibility> StudyUserStudyReportVisibilities => this.GetTable<StudyUserStudyReportVisibility>();
    /// <summary>
    /// A Where written before enumeration, as in StudyUsers.Where(...).ToList(), becomes a SQL
    /// WHERE clause, so only matching rows come back. The same Where placed after ToList filters in
    /// memory, after every row has already been read.
    /// </summary>
    public ITable<StudyUser> StudyUsers => this.GetTable<StudyUser>();
    public ITable<SubscriptionDetail> SubscriptionDetails => this.GetTable<SubscriptionDetail>();
    public ITable<SubscriptionPackage> SubscriptionPackages => this.GetTable<SubscriptionPackage>();
    public ITable<Subscription> Subscriptions => this.GetTable<Subscription>();
    public ITable<Symbol> Symbols => this.GetTable<Symbol>();
    public ITable<SystemVirtualFolder> SystemVirtualFolders => this.GetTable<SystemVirtualFolder>();
    public ITable<TrAutoAllocationJob> TrAutoAllocationJobs => this.GetTable<TrAutoAllocationJob>();
    public ITable<TeleradiologyAllocation> TeleradiologyAllocations => this.GetTable<TeleradiologyAllocation>();
    public ITable<TeleradiologyProvider> TeleradiologyProviders => this.GetTable<TeleradiologyProvider>();
    public ITable<TeleradiologySubscriptionContract> TeleradiologySubscriptionContracts => this.GetTable<TeleradiologySubscriptionContract>();
    public ITable<TeleradiologySubscription> TeleradiologySubscriptions => this.GetTable<TeleradiologySubscription>();
    public ITable<UserActiveModuleRuleSet> UserActiveModuleRuleSets => this.GetTable<UserActiveModuleRuleSet>();
    public ITable<UserActiveRuleSet> UserActiveRuleSets => this.GetTable<UserActiveRuleSet>();
    public ITable<UserAddress> UserAddresses => this.GetTable<UserAddress>();
    public ITable<UserBusinessIntelligencePreset> UserBusinessIntelligencePresets => this.GetTable<UserBusinessIntelligencePreset>();
    public ITable<UserCachedViewerState> UserCachedViewerStates => this.GetTable<UserCachedViewerState>();
    public ITable<UserDevice> UserDevices => this.GetTable<UserDevice>();
    public ITable<UserInbox> UserInboxes => this.GetTable<UserInbox>();
    public ITable<UserLastSelection> UserLastSelections => this.GetTable<UserLastSelection>();
    public ITable<UserNotificationForward> UserNotificationForwards => this.GetTable<UserNotificationForward>();
    public ITable<UserOutbox> UserOutboxes => this.GetTable<UserOutbox>();
    public ITable<UserPrSetting> UserPrSettings => this.GetTable<UserPrSetting>();
    public ITable<UserPrSpecialtySetting> UserPrSpecialtySettings => this.GetTable<UserPrSpecialtySetting>();
    public ITable<UserRehydrationNotification> UserRehydrationNotifications => this.GetTable<UserRehydrationNotification>();
    public ITable<UserSetting> UserSettings => this.GetTable<UserSetting>();
    public ITable<UserSiteNotificationMessage> UserSiteNotificationMessages => this.GetTable<UserSiteNotificationMessage>();
    /// <summary>
    /// UserSlots and the UserSlot-prefixed tables that follow are separate ITable properties. Any
    /// link between them comes from the caller's query, not from anything declared here.
    /// </summary>
    public ITable<UserSlot> UserSlots => this.GetTable<UserSlot>();
    public ITable<UserSlotArbitrationModality> UserSlotArbitrationModalities => this.GetTable<UserSlotArbitrationModality>();
    public ITable<UserSlotGlobalEntity> UserSlotGlobalEntities => this.GetTable<UserSlotGlobalEntity>();
    public ITable<UserSlotMessage> UserSlotMessages => this.GetTable<UserSlotMessage>();
    public ITable<UserSlotNotificationForward> UserSlotNotificationForwards => this.GetTable<UserSlotNotificationForward>();
    public ITable<UserSlotNotification> UserSlotNotifications => this.GetTable<UserSlotNotification>();
    /// <summary>
    /// Both this property and ComputedUserSlotPermissions at the end return independent tables.
    /// Querying one never reads or changes the other unless the caller's query joins them.
    /// </summary>
    public ITable<UserSlotPermission> UserSlotPermissions => this.GetTable<UserSlotPermission>();
    public ITable<UserSlotRadSpecialtyAgeRange> UserSlotRadSpecialtyAgeRanges => this.GetTable<UserSlotRadSpecialtyAgeRange>();
    public ITable<UserSlotRadSpecialtyType> UserSlotRadSpecialtyTypes => this.GetTable<UserSlotRadSpecialtyType>();
    public ITable<UserSlotReportingForContractTag> UserSlotReportingForContractTags => this.GetTable<UserSlotReportingForContractTag>();
    public ITable<UserSlotReportingForContract> UserSlotReportingForContracts => this.GetTable<UserSlotReportingForContract>();
    public ITable<UserSlotResource> UserSlotResources => this.GetTable<UserSlotResource>();
    public ITable<UserSlotSetting> UserSlotSettings => this.GetTable<UserSlotSetting>();
    public ITable<UserSlotStatusTransition> UserSlotStatusTransitions => this.GetTable<UserSlotStatusTransition>();
    public ITable<UserStudyNotificationMessage> UserStudyNotificationMessages => this.GetTable<UserStudyNotificationMessage>();
    public ITable<UserToken> UserTokens => this.GetTable<UserToken>();
    public ITable<UserWorkingHour> UserWorkingHours => this.GetTable<UserWorkingHour>();
    public ITable<UserWorkingHoursContract> UserWorkingHoursContracts => this.GetTable<UserWorkingHoursContract>();
    public ITable<UserWorkingHoursSchedule> UserWorkingHoursSchedules => this.GetTable<UserWorkingHoursSchedule>();
    public ITable<UserWorklistLastSelection> UserWorklistLastSelections => this.GetTable<UserWorklistLastSelection>();
    public ITable<UserWorklistView> UserWorklistViews => this.GetTable<UserWorklistView>();
    /// <summary>
    /// Writes through this table, such as Insert, Update or Delete, run as soon as they are called.
    /// If a transaction was begun on this context with BeginTransaction, they run inside it and are
    /// rolled back with it.
    /// </summary>
    public ITable<User> Users => this.GetTable<User>();
    public ITable<ViewerIntegration> ViewerIntegrations => this.GetTable<ViewerIntegration>();
    public ITable<ViewerSession> ViewerSessions => this.GetTable<ViewerSession>();
    public ITable<Volume> Volumes => this.GetTable<Volume>();
    public ITable<WcfOperationMetric> WcfOperationMetrics => this.GetTable<WcfOperationMetric>();
    public ITable<XdsPublishedDocument> XdsPublishedDocuments => this.GetTable<XdsPublishedDocument>();
    /// <summary>
    /// A property only builds a query target and does not check the database. If the mapped table
    /// is absent from the connected database, nothing fails here, and the error surfaces only when
    /// a query against it executes.
    /// </summary>
    public ITable<ObsoleteEnableAssignedToMeVirtualFolderUserPermission> ObsoleteEnableAssignedToMeVirtualFolderUserPermissions => this.GetTable<ObsoleteEnableAssignedToMeVirtualFolderUserPermission>();
    public ITable<ObsoleteUserSlotSiteRestriction> ObsoleteUserSlotSiteRestrictions => this.GetTable<ObsoleteUserSlotSiteRestriction>();
    public ITable<TmpMpidc> TmpMpidcs => this.GetTable<TmpMpidc>();
    /// <summary>
    /// Returns the table for the ComputedFolderId type in the same way as the others. Mapping for
    /// that type is applied when a query over it is built, not when this property is read.
    /// </summary>
    public ITable<ComputedFolderId> ComputedFolderIds => this.GetTable<ComputedFolderId>();
    public ITable<ComputedFolderPermission> ComputedFolderPermissions => this.GetTable<ComputedFolderPermission>();
    /// <summary>
    /// The returned ITable also works with async extensions such as ToListAsync, which run on this
    /// same connection. Awaiting one query before starting the next keeps queries from overlapping
    /// on the connection.
    /// </summary>
    public ITable<ComputedUserSlotPermission> ComputedUserSlotPermissions => this.GetTable<ComputedUserSlotPermission>();
}
