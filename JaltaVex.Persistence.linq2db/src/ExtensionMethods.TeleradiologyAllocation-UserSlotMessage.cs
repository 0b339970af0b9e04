using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using LinqToDB.Data;
using LinqToDB.Expressions;
using LinqToDB.Mapping;
namespace JaltaVex.Persistence.linq2db {
	public static partial class ExtensionMethods {
		#region Helper extensions

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.TeleradiologyAllocation?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.TeleradiologyAllocation> table, long teleradiologyAllocationDbid, CancellationToken cancellationToken = default)
		{
			// Yields null when no row has this id. No ordering is applied, so if several rows
			// matched, the one returned would be whichever the database produces first.
			return await table.FirstOrDefaultAsync(e => e.TeleradiologyAllocationDbid == teleradiologyAllocationDbid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.TeleradiologyProvider? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.TeleradiologyProvider> table, long teleradiologyProviderDbid)
		{
			// Each call sends its own query. Nothing here keeps the result, so repeated lookups of
			// the same id reach the database every time.
			return table.FirstOrDefault(e => e.TeleradiologyProviderDbid == teleradiologyProviderDbid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.TeleradiologyProvider?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.TeleradiologyProvider> table, long teleradiologyProviderDbid, CancellationToken cancellationToken = default)
		{
			// The token is passed to FirstOrDefaultAsync so the query can be cancelled while it
			// waits on the database.
			return await table.FirstOrDefaultAsync(e => e.TeleradiologyProviderDbid == teleradiologyProviderDbid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.TeleradiologySubscriptionContract? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.TeleradiologySubscriptionContract> table, long teleradiologySubscriptionDbid, string orgId, string contractCode)
		{
			// The three parts are joined with AND, so a subscription id alone finds nothing unless
			// orgId and contractCode also agree with that row. orgId and contractCode are both
			// strings, so passing them in the wrong order compiles and quietly yields null.
			return table.FirstOrDefault(e => e.TeleradiologySubscriptionDbid == teleradiologySubscriptionDbid && e.OrgId == orgId && e.ContractCode == contractCode);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.TeleradiologySubscriptionContract?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.TeleradiologySubscriptionContract> table, long teleradiologySubscriptionDbid, string orgId, string contractCode, CancellationToken cancellationToken = default)
		{
			// Uses the same three-part match as the synchronous Find above, with cancellation
			// passed through to the query.
			return await table.FirstOrDefaultAsync(e => e.TeleradiologySubscriptionDbid == teleradiologySubscriptionDbid && e.OrgId == orgId && e.ContractCode == contractCode, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.TeleradiologySubscription? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.TeleradiologySubscription> table, long teleradiologySubscriptionDbid)
		{
			return table.FirstOrDefault(e => e.TeleradiologySubscriptionDbid == teleradiologySubscriptionDbid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.TeleradiologySubscription?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.TeleradiologySubscription> table, long teleradiologySubscriptionDbid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.TeleradiologySubscriptionDbid == teleradiologySubscriptionDbid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserActiveModuleRuleSet? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserActiveModuleRuleSet> table, long uid)
		{
			// Uid is the whole key, so one row per uid is looked up. A missing row yields null
			// rather than an empty rule set, and callers must handle that.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserActiveModuleRuleSet?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserActiveModuleRuleSet> table, long uid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserActiveRuleSet? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserActiveRuleSet> table, long uid)
		{
			// Null means this uid has no active rule set stored.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserActiveRuleSet?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserActiveRuleSet> table, long uid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserAddress? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserAddress> table, string dbid)
		{
			// The string comparison runs in the database, not in .NET. Whether "abc" matches
			// "ABC", or a value with trailing spaces matches, depends on the column's collation.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserAddress?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserAddress> table, string dbid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserBusinessIntelligencePreset? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserBusinessIntelligencePreset> table, long uid)
		{
			// Null means no preset is stored for this uid, and callers must fall back on their own
			// defaults.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserBusinessIntelligencePreset?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserBusinessIntelligencePreset> table, long uid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserCachedViewerState? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserCachedViewerState> table, long uid)
		{
			// Null means no cached viewer state exists for this uid.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserCachedViewerState?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserCachedViewerState> table, long uid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserDevice? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserDevice> table, long dbid)
		{
			// The long dbid is compared directly, so there are no collation concerns, unlike the
			// string-keyed lookups.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserDevice?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserDevice> table, long dbid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserInbox? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserInbox> table, long uid)
		{
			// The inbox is keyed by uid alone, and null means no inbox row exists yet.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserInbox?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserInbox> table, long uid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserLastSelection? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserLastSelection> table, string userName)
		{
			// The user name is compared by the database, so the column's collation, not .NET
			// string equality, decides case and trailing-space matches.
			return table.FirstOrDefault(e => e.UserName == userName);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserLastSelection?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserLastSelection> table, string userName, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.UserName == userName, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserNotificationForward? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserNotificationForward> table, long uid)
		{
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserNotificationForward?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserNotificationForward> table, long uid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserOutbox? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserOutbox> table, long uid)
		{
			// The outbox is keyed by uid alone, in the same way as UserInbox.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserOutbox?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserOutbox> table, long uid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserPrSetting? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserPrSetting> table, long userPrSettingDbid)
		{
			return table.FirstOrDefault(e => e.UserPrSettingDbid == userPrSettingDbid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserPrSetting?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserPrSetting> table, long userPrSettingDbid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.UserPrSettingDbid == userPrSettingDbid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserPrSpecialtySetting? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserPrSpecialtySetting> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserPrSpecialtySetting?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserPrSpecialtySetting> table, long dbid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserRehydrationNotification? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserRehydrationNotification> table, long studyDbid, string userName)
		{
			// Study and user together form the key, so one study can hold a separate row for each
			// user name. Both values are needed to single out one notification.
			return table.FirstOrDefault(e => e.StudyDbid == studyDbid && e.UserName == userName);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserRehydrationNotification?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserRehydrationNotification> table, long studyDbid, string userName, CancellationToken cancellationToken = default)
		{
			// Uses the same two-part match as the synchronous Find above.
			return await table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid && e.UserName == userName, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserSetting? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserSetting> table, string dbid)
		{
			// Dbid is a string key here. Matching follows the database collation, as with the
			// other string keys in this class.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserSetting?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserSetting> table, string dbid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserSiteNotificationMessage? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserSiteNotificationMessage> table, long uid)
		{
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserSiteNotificationMessage?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserSiteNotificationMessage> table, long uid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserSlot? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserSlot> table, string userSlotDbid)
		{
			// The string userSlotDbid is the same kind of value that UserSlotGlobalEntity takes as
			// the first part of its key.
			return table.FirstOrDefault(e => e.UserSlotDbid == userSlotDbid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserSlot?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserSlot> table, string userSlotDbid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.UserSlotDbid == userSlotDbid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserSlotArbitrationModality? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserSlotArbitrationModality> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserSlotArbitrationModality?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserSlotArbitrationModality> table, long dbid, CancellationToken cancellationToken = default)
		{
			return await table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserSlotGlobalEntity? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserSlotGlobalEntity> table, string userSlotDbid, short globalEntityType, string globalEntityCode, short relationship, bool isException)
		{
			// Every one of the five key parts must match, isException included, so a row stored
			// with isException true is never returned when false is passed, and the reverse.
			// globalEntityType and relationship are both short, and userSlotDbid and
			// globalEntityCode are both strings, so swapping either pair still compiles but looks
			// up a different row or none.
			return table.FirstOrDefault(e => e.UserSlotDbid == userSlotDbid && e.GlobalEntityType == globalEntityType && e.GlobalEntityCode == globalEntityCode && e.Relationship == relationship && e.IsException == isException);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static async Task<global::JaltaVex.Persistence.linq2db.Models.UserSlotGlobalEntity?> FindAsync(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserSlotGlobalEntity> table, string userSlotDbid, short globalEntityType, string globalEntityCode, short relationship, bool isException, CancellationToken cancellationToken = default)
		{
			// Uses the same five-part match as the synchronous Find above. The token is handed to
			// the query so a caller can abandon the database round trip.
			return await table.FirstOrDefaultAsync(e => e.UserSlotDbid == userSlotDbid && e.GlobalEntityType == globalEntityType && e.GlobalEntityCode == globalEntityCode && e.Relationship == relationship && e.IsException == isException, cancellationToken);
		}

		/// <summary>
		/// Helper method to find entry by Primary Key.
		/// </summary>
		public static global::JaltaVex.Persistence.linq2db.Models.UserSlotMessage? Find(this ITable<global::JaltaVex.Persistence.linq2db.Models.UserSlotMessage> table, long uid)
		{
			// Yields null when no message row has this uid.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		#endregion
	}
}
