/*
 * Looks up a single row of a linq2db table by its identifying column or columns. Most types get a
 * blocking Find that returns the row or null, and an asynchronous FindAsync whose task yields the
 * same. Each method builds one equality predicate and passes it to FirstOrDefault or
 * FirstOrDefaultAsync on the ITable. linq2db turns that predicate into a WHERE clause with a
 * one-row limit and runs it. No state is kept between calls, so they can be made in any order.
 * Most lookups match one column, while a few match several columns joined with AND.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using LinqToDB;
using LinqToDB.Async;

using JaltaVex.Persistence.linq2db.Models;

namespace JaltaVex.Persistence.linq2db
{
    public static partial class ExtensionMethods
    {
        /// <summary>
        /// Study threads have only an asynchronous lookup. Both orgId and studyOuid must equal the
        /// row's values, so the same studyOuid under another organisation is not returned. The task
        /// completes with null when nothing matches.
        /// </summary>
        public static Task<StudyThread> FindAsync(this ITable<StudyThread> table, string orgId, string studyOuid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.StudyOuid == studyOuid, cancellationToken: cancellationToken);
        /// <summary>
        /// Runs the query at once and blocks until the database answers. An unknown id yields null
        /// rather than throwing, so callers must check the result.
        /// </summary>
        public static StudyType? Find(this ITable<StudyType> table, long studyTypeDbid) =>
                table.FirstOrDefault(e => e.StudyTypeDbid == studyTypeDbid);
        /// <summary>
        /// Uses the same predicate as Find above, but the token is passed to the query, so
        /// cancelling it abandons the pending database call.
        /// </summary>
        public static Task<StudyType?> FindAsync(this ITable<StudyType> table, long studyTypeDbid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.StudyTypeDbid == studyTypeDbid, cancellationToken: cancellationToken);
        /// <summary>
        /// Matches on the pair of notification id and target user name. A row with the same
        /// notification id but another user name is not returned.
        /// </summary>
        public static StudyUserNotification? Find(this ITable<StudyUserNotification> table, long studyNotificationId, string targetUserName) =>
                table.FirstOrDefault(e => e.StudyNotificationId == studyNotificationId && e.TargetUserName == targetUserName);
        /// <summary>
        /// Uses the same two-column predicate as Find above. The task result is null when no row
        /// has both values.
        /// </summary>
        public static Task<StudyUserNotification> FindAsync(this ITable<StudyUserNotification> table, long studyNotificationId, string targetUserName, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.StudyNotificationId == studyNotificationId && e.TargetUserName == targetUserName, cancellationToken: cancellationToken);
        /// <summary>
        /// serviceType is compared directly with the byte column, so each service type is a
        /// separate lookup. For example, studyDbid 7 with serviceType 1 and studyDbid 7 with
        /// serviceType 2 are two calls that may find two different rows.
        /// </summary>
        public static StudyUserStudyReportVisibility? Find(this ITable<StudyUserStudyReportVisibility> table, long studyDbid, byte serviceType) =>
                table.FirstOrDefault(e => e.StudyDbid == studyDbid && e.ServiceType == serviceType);
        /// <summary>
        /// Uses the same two-column predicate as Find above; the task yields null when the pair is
        /// absent.
        /// </summary>
        public static Task<StudyUserStudyReportVisibility> FindAsync(this ITable<StudyUserStudyReportVisibility> table, long studyDbid, byte serviceType, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid && e.ServiceType == serviceType, cancellationToken: cancellationToken);
        /// <summary>
        /// Looks up by the long Dbid column alone; no other column narrows the match.
        /// </summary>
        public static StudyUser? Find(this ITable<StudyUser> table, long dbid) =>
                table.FirstOrDefault(e => e.Dbid == dbid);
        public static Task<StudyUser?> FindAsync(this ITable<StudyUser> table, long dbid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken: cancellationToken);
        /// <summary>
        /// Uses the Uid column as the key. Several types in this class are looked up by Uid, and
        /// each Uid is compared only within its own table.
        /// </summary>
        public static SubscriptionDetail? Find(this ITable<SubscriptionDetail> table, long uid) =>
                table.FirstOrDefault(e => e.Uid == uid);
        public static Task<SubscriptionDetail?> FindAsync(this ITable<SubscriptionDetail> table, long uid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken: cancellationToken);
        /// <summary>
        /// The id is a string, so equality is decided by the database column's collation rather
        /// than by .NET string comparison. Whether case matters depends on that setting.
        /// </summary>
        public static SubscriptionPackage? Find(this ITable<SubscriptionPackage> table, string id) =>
                table.FirstOrDefault(e => e.Id == id);
        public static Task<SubscriptionPackage?> FindAsync(this ITable<SubscriptionPackage> table, string id, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.Id == id, cancellationToken: cancellationToken);
        /// <summary>
        /// Every call sends a new query, so a row changed since an earlier call is read as it is
        /// now.
        /// </summary>
        public static Subscription? Find(this ITable<Subscription> table, long uid) =>
                table.FirstOrDefault(e => e.Uid == uid);
        public static Task<Subscription?> FindAsync(this ITable<Subscription> table, long uid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken: cancellationToken);
        /// <summary>
        /// Symbols are found by name alone. The name comparison, like the other string keys here,
        /// follows the column's collation.
        /// </summary>
        public static Symbol? Find(this ITable<Symbol> table, string name) =>
                table.FirstOrDefault(e => e.Name == name);
        public static Task<Symbol?> FindAsync(this ITable<Symbol> table, string name, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.Name == name, cancellationToken: cancellationToken);
        /// <summary>
        /// Uses the same string-key pattern as the package lookup, matching the
        /// SystemVirtualFolderId column exactly.
        /// </summary>
        public static SystemVirtualFolder? Find(this ITable<SystemVirtualFolder> table, string systemVirtualFolderId) =>
                table.FirstOrDefault(e => e.SystemVirtualFolderId == systemVirtualFolderId);
        public static Task<SystemVirtualFolder?> FindAsync(this ITable<SystemVirtualFolder> table, string systemVirtualFolderId, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.SystemVirtualFolderId == systemVirtualFolderId, cancellationToken: cancellationToken);
        /// <summary>
        /// The job is found through its AllocationDbid column, so callers pass an allocation id,
        /// not a separate job id.
        /// </summary>
        public static TrAutoAllocationJob? Find(this ITable<TrAutoAllocationJob> table, long allocationDbid) =>
                table.FirstOrDefault(e => e.AllocationDbid == allocationDbid);
        public static Task<TrAutoAllocationJob?> FindAsync(this ITable<TrAutoAllocationJob> table, long allocationDbid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.AllocationDbid == allocationDbid, cancellationToken: cancellationToken);
        /// <summary>
        /// Allocations and providers below each use their own long id column as the only condition.
        /// </summary>
        public static TeleradiologyAllocation? Find(this ITable<TeleradiologyAllocation> table, long teleradiologyAllocationDbid) =>
                table.FirstOrDefault(e => e.TeleradiologyAllocationDbid == teleradiologyAllocationDbid);
        public static Task<TeleradiologyAllocation?> FindAsync(this ITable<TeleradiologyAllocation> table, long teleradiologyAllocationDbid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.TeleradiologyAllocationDbid == teleradiologyAllocationDbid, cancellationToken: cancellationToken);
        public static TeleradiologyProvider? Find(this ITable<TeleradiologyProvider> table, long teleradiologyProviderDbid) =>
                table.FirstOrDefault(e => e.TeleradiologyProviderDbid == teleradiologyProviderDbid);
        public static Task<TeleradiologyProvider?> FindAsync(this ITable<TeleradiologyProvider> table, long teleradiologyProviderDbid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.TeleradiologyProviderDbid == teleradiologyProviderDbid, cancellationToken: cancellationToken);
        /// <summary>
        /// All three values must match. If several rows share them, the query has no ORDER BY, so
        /// the database decides which row comes back.
        /// </summary>
        public static TeleradiologySubscriptionContract? Find(this ITable<TeleradiologySubscriptionContract> table, long teleradiologySubscriptionDbid, string orgId, string contractCode) =>
                table.FirstOrDefault(e => e.TeleradiologySubscriptionDbid == teleradiologySubscriptionDbid && e.OrgId == orgId && e.ContractCode == contractCode);
        /// <summary>
        /// Uses the same three-column predicate as Find above. The token is passed through, and the
        /// task yields null when no row matches all three values.
        /// </summary>
        public static Task<TeleradiologySubscriptionContract> FindAsync(this ITable<TeleradiologySubscriptionContract> table, long teleradiologySubscriptionDbid, string orgId, string contractCode, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.TeleradiologySubscriptionDbid == teleradiologySubscriptionDbid && e.OrgId == orgId && e.ContractCode == contractCode, cancellationToken: cancellationToken);
        /// <summary>
        /// Looks up by the long subscription id alone. Unlike the contract lookup, this ignores
        /// orgId and contract code.
        /// </summary>
        public static TeleradiologySubscription? Find(this ITable<TeleradiologySubscription> table, long teleradiologySubscriptionDbid) =>
                table.FirstOrDefault(e => e.TeleradiologySubscriptionDbid == teleradiologySubscriptionDbid);
        public static Task<TeleradiologySubscription?> FindAsync(this ITable<TeleradiologySubscription> table, long teleradiologySubscriptionDbid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.TeleradiologySubscriptionDbid == teleradiologySubscriptionDbid, cancellationToken: cancellationToken);
        /// <summary>
        /// The rule-set, viewer-state and inbox lookups below all key on Uid and follow the same
        /// null-on-miss pattern.
        /// </summary>
        public static UserActiveModuleRuleSet? Find(this ITable<UserActiveModuleRuleSet> table, long uid) =>
                table.FirstOrDefault(e => e.Uid == uid);
        public static Task<UserActiveModuleRuleSet?> FindAsync(this ITable<UserActiveModuleRuleSet> table, long uid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken: cancellationToken);
        public static UserActiveRuleSet? Find(this ITable<UserActiveRuleSet> table, long uid) =>
                table.FirstOrDefault(e => e.Uid == uid);
        public static Task<UserActiveRuleSet?> FindAsync(this ITable<UserActiveRuleSet> table, long uid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken: cancellationToken);
        /// <summary>
        /// Here Dbid is a string, unlike the long Dbid used for study users and devices. The caller
        /// must pass the id in its text form.
        /// </summary>
        public static UserAddress? Find(this ITable<UserAddress> table, string dbid) =>
                table.FirstOrDefault(e => e.Dbid == dbid);
        public static Task<UserAddress?> FindAsync(this ITable<UserAddress> table, string dbid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken: cancellationToken);
        public static UserCachedViewerState? Find(this ITable<UserCachedViewerState> table, long uid) =>
                table.FirstOrDefault(e => e.Uid == uid);
        public static Task<UserCachedViewerState?> FindAsync(this ITable<UserCachedViewerState> table, long uid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken: cancellationToken);
        /// <summary>
        /// Devices are found by their long Dbid, and a missing id yields null.
        /// </summary>
        public static UserDevice? Find(this ITable<UserDevice> table, long dbid) =>
                table.FirstOrDefault(e => e.Dbid == dbid);
        public static Task<UserDevice?> FindAsync(this ITable<UserDevice> table, long dbid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken: cancellationToken);
        public static UserInbox? Find(this ITable<UserInbox> table, long uid) =>
                table.FirstOrDefault(e => e.Uid == uid);
        public static Task<UserInbox?> FindAsync(this ITable<UserInbox> table, long uid, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken: cancellationToken);
        /// <summary>
        /// The key is the user name text, so one row is expected per user name. The match follows
        /// the column's collation.
        /// </summary>
        public static UserLastSelection? Find(this ITable<UserLastSelection> table, string userName) =>
                table.FirstOrDefault(e => e.UserName == userName);
        public static Task<UserLastSelection?> FindAsync(this ITable<UserLastSelection> table, string userName, CancellationToken cancellationToken = default) =>
                table.FirstOrDefaultAsync(e => e.UserName == userName, cancellationToken: cancellationToken);
        /// <summary>
        /// Notification forwards have only a blocking lookup. A caller on an asynchronous path
        /// holds its thread until the query returns.
        /// </summary>
        public static UserNotificationForward? Find(this ITable<UserNotificationForward> table, long uid) =>
                table.FirstOrDefault(e => e.Uid == uid);
    }
}
