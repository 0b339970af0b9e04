/*
 * Exposes each mapped model type as a queryable table on one linq2db DataConnection, so LINQ
 * written against these properties is translated to SQL and run over this connection. Every
 * property is an expression-bodied getter that calls GetTable<T>() on each read and stores
 * nothing, so reading a property does not contact the database. SQL is sent only when a query
 * built from the returned ITable<T> is enumerated or executed, or when an insert, update or delete
 * extension is called on it. All tables share this connection, its transaction and its mapping
 * schema.
 */
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB;
using LinqToDB.Configuration;
using LinqToDB.Data;
using LinqToDB.Mapping;

namespace JaltaVex.Persistence.linq2db;

public partial class JaltaVexContext : DataConnection
{

	/// <summary>
	/// Reading this property calls GetTable&lt;StudyThread&gt;() again rather than returning a
	/// stored field; which table and columns it targets comes from linq2db's mapping for
	/// StudyThread.
	/// </summary>
	public ITable<StudyThread> StudyThreads => this.GetTable<StudyThread>();

	public ITable<StudyType> StudyTypes => this.GetTable<StudyType>();

	public ITable<StudyUserNotification> StudyUserNotifications => this.GetTable<StudyUserNotification>();

	public ITable<StudyUserStudyReportVisibility> StudyUserStudyReportVisibilities => this.GetTable<StudyUserStudyReportVisibility>();

	/// <summary>
	/// StudyUsers and Users come from the same connection, so a LINQ join between them is
	/// translated into a single SQL statement rather than two round-trips.
	/// </summary>
	public ITable<StudyUser> StudyUsers => this.GetTable<StudyUser>();

	public ITable<SubscriptionDetail> SubscriptionDetails => this.GetTable<SubscriptionDetail>();

	public ITable<SubscriptionPackage> SubscriptionPackages => this.GetTable<SubscriptionPackage>();

	/// <summary>
	/// Insert, update and delete extensions called on this ITable&lt;Subscription&gt; run at once
	/// on this connection. Plain LINQ queries over it wait until they are enumerated.
	/// </summary>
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
	/// UserSlots and the UserSlot-prefixed tables below share this context, so filters and joins
	/// across them compose into one query. Any transaction begun on the connection also covers
	/// their writes.
	/// </summary>
	public ITable<UserSlot> UserSlots => this.GetTable<UserSlot>();

	public ITable<UserSlotArbitrationModality> UserSlotArbitrationModalities => this.GetTable<UserSlotArbitrationModality>();

	public ITable<UserSlotGlobalEntity> UserSlotGlobalEntities => this.GetTable<UserSlotGlobalEntity>();

	public ITable<UserSlotMessage> UserSlotMessages => this.GetTable<UserSlotMessage>();

	public ITable<UserSlotNotificationForward> UserSlotNotificationForwards => this.GetTable<UserSlotNotificationForward>();

	public ITable<UserSlotNotification> UserSlotNotifications => this.GetTable<UserSlotNotification>();

	public ITable<UserSlotPermission> UserSlotPermissions => this.GetTable<UserSlotPermission>();

	public ITable<UserSlotRadSpecialtyAgeRange> UserSlotRadSpecialtyAgeRanges => this.GetTable<UserSlotRadSpecialtyAgeRange>();

	public ITable<UserSlotRadSpecialtyType> UserSlotRadSpecialtyTypes => this.GetTable<UserSlotRadSpecialtyType>();

	public ITable<UserSlotReportingForContractTag> UserSlotReportingForContractTags => this.GetTable<UserSlotReportingForContractTag>();

	public ITable<UserSlotReportingForContract> UserSlotReportingForContracts => this.GetTable<UserSlotReportingForContract>();

	public ITable<UserSlotResource> UserSlotResources => this.GetTable<UserSlotResource>();

	public ITable<UserSlotSetting> UserSlotSettings => this.GetTable<UserSlotSetting>();

	public ITable<UserSlotStatusTransition> UserSlotStatusTransitions => this.GetTable<UserSlotStatusTransition>();

	public ITable<UserStudyNotificationMessage> UserStudyNotificationMessages => this.GetTable<UserStudyNotificationMessage>();

	/// <summary>
	/// Like every property here, UserTokens does no filtering of its own: a query over it returns
	/// all mapped rows unless the caller adds Where clauses.
	/// </summary>
	public ITable<UserToken> UserTokens => this.GetTable<UserToken>();

	public ITable<UserWorkingHour> UserWorkingHours => this.GetTable<UserWorkingHour>();

	public ITable<UserWorkingHoursContract> UserWorkingHoursContracts => this.GetTable<UserWorkingHoursContract>();

	public ITable<UserWorkingHoursSchedule> UserWorkingHoursSchedules => this.GetTable<UserWorkingHoursSchedule>();

	public ITable<UserWorklistLastSelection> UserWorklistLastSelections => this.GetTable<UserWorklistLastSelection>();

	public ITable<UserWorklistView> UserWorklistViews => this.GetTable<UserWorklistView>();

	/// <summary>
	/// Users is the same deferred GetTable&lt;User&gt;() reference as the rest; no rows load until
	/// a query built on it is enumerated.
	/// </summary>
	public ITable<User> Users => this.GetTable<User>();

	public ITable<ViewerIntegration> ViewerIntegrations => this.GetTable<ViewerIntegration>();

	public ITable<ViewerSession> ViewerSessions => this.GetTable<ViewerSession>();

	public ITable<Volume> Volumes => this.GetTable<Volume>();

	/// <summary>
	/// Any row type listed here uses the same pattern, so mapping a new table means adding its
	/// model and one more property of this form.
	/// </summary>
	public ITable<WcfOperationMetric> WcfOperationMetrics => this.GetTable<WcfOperationMetric>();

	public ITable<XdsPublishedDocument> XdsPublishedDocuments => this.GetTable<XdsPublishedDocument>();

	/// <summary>
	/// Obsolete-prefixed types are exposed in the same way as the others and stay queryable through
	/// this context.
	/// </summary>
	public ITable<ObsoleteEnableAssignedToMeVirtualFolderUserPermission> ObsoleteEnableAssignedToMeVirtualFolderUserPermissions => this.GetTable<ObsoleteEnableAssignedToMeVirtualFolderUserPermission>();

	public ITable<ObsoleteUserSlotSiteRestriction> ObsoleteUserSlotSiteRestrictions => this.GetTable<ObsoleteUserSlotSiteRestriction>();

	/// <summary>
	/// TmpMpidcs follows the same deferred GetTable pattern as the other properties.
	/// </summary>
	public ITable<TmpMpidc> TmpMpidcs => this.GetTable<TmpMpidc>();

	/// <summary>
	/// The Computed-prefixed types below are exposed through the same GetTable&lt;T&gt;() path, so
	/// queries over them compose with the other tables on this connection.
	/// </summary>
	public ITable<ComputedFolderId> ComputedFolderIds => this.GetTable<ComputedFolderId>();

	public ITable<ComputedFolderPermission> ComputedFolderPermissions => this.GetTable<ComputedFolderPermission>();

	/// <summary>
	/// Being the last GetTable&lt;T&gt;() property here, this one behaves exactly like the rest:
	/// each read is deferred and bound to this connection.
	/// </summary>
	public ITable<ComputedUserSlotPermission> ComputedUserSlotPermissions => this.GetTable<ComputedUserSlotPermission>();

}
