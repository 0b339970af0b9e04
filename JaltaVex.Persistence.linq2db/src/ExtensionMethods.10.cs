/*
 * Adds single-row lookup helpers to linq2db tables of user, slot and notification models, most of
 * them as a pair: a blocking Find and a FindAsync that takes a cancellation token. Each helper
 * builds an equality predicate over the key values passed in, joined with && when the key has
 * several parts, and passes it to FirstOrDefault or FirstOrDefaultAsync. linq2db then translates
 * the lambda into a SELECT that returns at most one row. When nothing matches, the result is null
 * rather than an exception. The helpers hold no state and do not call one another, so they can be
 * used in any order.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Threading;
using System.Linq.Expressions;
using LinqToDB;
using LinqToDB.Async;
using LinqToDB.Common;
using LinqToDB.Mapping;
using JaltaVex.Persistence.linq2db.Models;

namespace JaltaVex.Persistence.linq2db
{
	public static partial class ExtensionMethods
	{
		#region UserNotificationForward

		/// <summary>
		/// Queries the database asynchronously, and the task yields null when no row has this Uid.
		/// The token is forwarded so that cancelling it can abort the pending query.
		/// </summary>
		public static Task<UserNotificationForward?>  FindAsync(this ITable<UserNotificationForward> table, long uid, CancellationToken cancellationToken = default)
		{
			// The task is returned without await, so query errors surface only when the caller
			// awaits it, not during this call.
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		#endregion

		#region UserOutbox

		/// <summary>
		/// Blocks the calling thread until the query completes. Matching on Uid alone relies on it
		/// being unique: no ORDER BY is applied, so if duplicates existed, the database would
		/// choose which one comes back.
		/// </summary>
		public static UserOutbox?  Find(this ITable<UserOutbox> table, long uid)
		{
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Same predicate as the blocking Find above, but executed asynchronously. An unmatched Uid
		/// completes the task with null.
		/// </summary>
		public static Task<UserOutbox?>  FindAsync(this ITable<UserOutbox> table, long uid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		#endregion

		#region UserPrSetting

		/// <summary>
		/// Looks up by the long UserPrSettingDbid; any value without a row, negative or zero
		/// included, simply yields null.
		/// </summary>
		public static UserPrSetting?  Find(this ITable<UserPrSetting> table, long userPrSettingDbid)
		{
			return table.FirstOrDefault(e => e.UserPrSettingDbid == userPrSettingDbid);
		}

		/// <summary>
		/// Asynchronous twin of the lookup above; the cancellation token defaults to none, so the
		/// query runs to completion unless a token is supplied.
		/// </summary>
		public static Task<UserPrSetting?>  FindAsync(this ITable<UserPrSetting> table, long userPrSettingDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.UserPrSettingDbid == userPrSettingDbid, cancellationToken);
		}

		#endregion

		#region UserPrSpecialtySetting

		/// <summary>
		/// Matches on the long Dbid column only; null means no row carries that value.
		/// </summary>
		public static UserPrSpecialtySetting?  Find(this ITable<UserPrSpecialtySetting> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Asynchronous form of the Dbid lookup, returning the query task directly for the caller
		/// to await.
		/// </summary>
		public static Task<UserPrSpecialtySetting?>  FindAsync(this ITable<UserPrSpecialtySetting> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		#endregion

		#region UserRehydrationNotification

		/// <summary>
		/// Uses a two-part key, and both parts must match. For example, study 42 with user name "a"
		/// will not return the row for study 42 with user "b". The name comparison runs in SQL, so
		/// case and trailing-space handling follow the database's collation, not .NET string rules.
		/// </summary>
		public static UserRehydrationNotification?  Find(this ITable<UserRehydrationNotification> table, long studyDbid, string userName)
		{
			return table.FirstOrDefault(e => e.StudyDbid == studyDbid && e.UserName == userName);
		}

		/// <summary>
		/// Asynchronous form of the study-and-user lookup; the same rules apply to both key parts.
		/// </summary>
		public static Task<UserRehydrationNotification?>  FindAsync(this ITable<UserRehydrationNotification> table, long studyDbid, string userName, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid && e.UserName == userName, cancellationToken);
		}

		#endregion

		#region UserSetting

		/// <summary>
		/// The key here is a string Dbid, compared by the database under its own collation rather
		/// than by ordinal .NET equality.
		/// </summary>
		public static UserSetting?  Find(this ITable<UserSetting> table, string dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Awaitable version of the string Dbid lookup; a token passed in can cancel the running
		/// query.
		/// </summary>
		public static Task<UserSetting?>  FindAsync(this ITable<UserSetting> table, string dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		#endregion

		#region UserSiteNotificationMessage

		/// <summary>
		/// Finds a site notification message by its long Uid; null when absent.
		/// </summary>
		public static UserSiteNotificationMessage?  Find(this ITable<UserSiteNotificationMessage> table, long uid)
		{
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Asynchronous counterpart of the Uid lookup above.
		/// </summary>
		public static Task<UserSiteNotificationMessage?>  FindAsync(this ITable<UserSiteNotificationMessage> table, long uid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		#endregion

		#region UserSlot

		/// <summary>
		/// Keyed by the string UserSlotDbid. Several composite keys further down begin with this
		/// same value, which ties those rows to a slot.
		/// </summary>
		public static UserSlot?  Find(this ITable<UserSlot> table, string userSlotDbid)
		{
			return table.FirstOrDefault(e => e.UserSlotDbid == userSlotDbid);
		}

		/// <summary>
		/// Asynchronous form of the slot lookup.
		/// </summary>
		public static Task<UserSlot?>  FindAsync(this ITable<UserSlot> table, string userSlotDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.UserSlotDbid == userSlotDbid, cancellationToken);
		}

		#endregion

		#region UserSlotArbitrationModality

		/// <summary>
		/// Matches on the long Dbid; returns null when no row has it.
		/// </summary>
		public static UserSlotArbitrationModality?  Find(this ITable<UserSlotArbitrationModality> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<UserSlotArbitrationModality?>  FindAsync(this ITable<UserSlotArbitrationModality> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		#endregion

		#region UserSlotGlobalEntity

		/// <summary>
		/// Uses a five-part key, and every part must be equal. The bool isException is part of that
		/// key. For example, two rows that share slot, type, code and relationship but differ in
		/// IsException are distinct, and passing false never returns the row stored with true.
		/// </summary>
		public static UserSlotGlobalEntity?  Find(this ITable<UserSlotGlobalEntity> table, string userSlotDbid, short globalEntityType, string globalEntityCode, short relationship, bool isException)
		{
			return table.FirstOrDefault(e => e.UserSlotDbid == userSlotDbid && e.GlobalEntityType == globalEntityType && e.GlobalEntityCode == globalEntityCode && e.Relationship == relationship && e.IsException == isException);
		}

		/// <summary>
		/// Asynchronous version with the same five-column predicate; the token is passed last.
		/// </summary>
		public static Task<UserSlotGlobalEntity?>  FindAsync(this ITable<UserSlotGlobalEntity> table, string userSlotDbid, short globalEntityType, string globalEntityCode, short relationship, bool isException, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.UserSlotDbid == userSlotDbid && e.GlobalEntityType == globalEntityType && e.GlobalEntityCode == globalEntityCode && e.Relationship == relationship && e.IsException == isException, cancellationToken);
		}

		#endregion

		#region UserSlotMessage

		/// <summary>
		/// Finds a slot message by the long Uid.
		/// </summary>
		public static UserSlotMessage?  Find(this ITable<UserSlotMessage> table, long uid)
		{
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		public static Task<UserSlotMessage?>  FindAsync(this ITable<UserSlotMessage> table, long uid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		#endregion

		#region UserSlotNotificationForward

		/// <summary>
		/// Finds a slot notification forward by the long Uid; null when absent.
		/// </summary>
		public static UserSlotNotificationForward?  Find(this ITable<UserSlotNotificationForward> table, long uid)
		{
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		public static Task<UserSlotNotificationForward?>  FindAsync(this ITable<UserSlotNotificationForward> table, long uid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		#endregion

		#region UserSlotNotification

		/// <summary>
		/// Finds a slot notification by the long Uid.
		/// </summary>
		public static UserSlotNotification?  Find(this ITable<UserSlotNotification> table, long uid)
		{
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		public static Task<UserSlotNotification?>  FindAsync(this ITable<UserSlotNotification> table, long uid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		#endregion

		#region UserSlotPermission

		/// <summary>
		/// Uses a three-part string key of permission, organisation and user name, all compared in
		/// SQL under the column collation.
		/// </summary>
		public static UserSlotPermission?  Find(this ITable<UserSlotPermission> table, string permissionId, string orgId, string userName)
		{
			return table.FirstOrDefault(e => e.PermissionId == permissionId && e.OrgId == orgId && e.UserName == userName);
		}

		/// <summary>
		/// Asynchronous form of the three-part permission lookup.
		/// </summary>
		public static Task<UserSlotPermission?>  FindAsync(this ITable<UserSlotPermission> table, string permissionId, string orgId, string userName, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.PermissionId == permissionId && e.OrgId == orgId && e.UserName == userName, cancellationToken);
		}

		#endregion

		#region UserSlotRadSpecialtyAgeRange

		/// <summary>
		/// Matches on the long Dbid of the age-range row.
		/// </summary>
		public static UserSlotRadSpecialtyAgeRange?  Find(this ITable<UserSlotRadSpecialtyAgeRange> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<UserSlotRadSpecialtyAgeRange?>  FindAsync(this ITable<UserSlotRadSpecialtyAgeRange> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		#endregion

		#region UserSlotRadSpecialtyType

		/// <summary>
		/// Matches on the long Dbid of the specialty-type row.
		/// </summary>
		public static UserSlotRadSpecialtyType?  Find(this ITable<UserSlotRadSpecialtyType> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<UserSlotRadSpecialtyType?>  FindAsync(this ITable<UserSlotRadSpecialtyType> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		#endregion

		#region UserSlotReportingForContractTag

		/// <summary>
		/// Uses a three-part key: a tag counts as assigned only for the given slot and organisation
		/// together, so the same tag under another organisation is a different row.
		/// </summary>
		public static UserSlotReportingForContractTag?  Find(this ITable<UserSlotReportingForContractTag> table, string userSlotDbid, string orgId, string tag)
		{
			return table.FirstOrDefault(e => e.UserSlotDbid == userSlotDbid && e.OrgId == orgId && e.Tag == tag);
		}

		public static Task<UserSlotReportingForContractTag?>  FindAsync(this ITable<UserSlotReportingForContractTag> table, string userSlotDbid, string orgId, string tag, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.UserSlotDbid == userSlotDbid && e.OrgId == orgId && e.Tag == tag, cancellationToken);
		}

		#endregion

		#region UserSlotReportingForContract

		/// <summary>
		/// Uses a four-part key that ends in isException. The same slot, organisation and contract
		/// code can appear once as an exception and once not, and each is found only with its own
		/// flag.
		/// </summary>
		public static UserSlotReportingForContract?  Find(this ITable<UserSlotReportingForContract> table, string userSlotDbid, string orgId, string contractCode, bool isException)
		{
			return table.FirstOrDefault(e => e.UserSlotDbid == userSlotDbid && e.OrgId == orgId && e.ContractCode == contractCode && e.IsException == isException);
		}

		/// <summary>
		/// Asynchronous version of the four-part contract lookup.
		/// </summary>
		public static Task<UserSlotReportingForContract?>  FindAsync(this ITable<UserSlotReportingForContract> table, string userSlotDbid, string orgId, string contractCode, bool isException, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.UserSlotDbid == userSlotDbid && e.OrgId == orgId && e.ContractCode == contractCode && e.IsException == isException, cancellationToken);
		}

		#endregion

		#region UserSlotResource

		/// <summary>
		/// Matches on the long Dbid of the slot resource.
		/// </summary>
		public static UserSlotResource?  Find(this ITable<UserSlotResource> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<UserSlotResource?>  FindAsync(this ITable<UserSlotResource> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		#endregion

		#region UserSlotSetting

		/// <summary>
		/// Keyed by a string Dbid, compared under the database's collation.
		/// </summary>
		public static UserSlotSetting?  Find(this ITable<UserSlotSetting> table, string dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<UserSlotSetting?>  FindAsync(this ITable<UserSlotSetting> table, string dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		#endregion

		#region UserSlotStatusTransition

		/// <summary>
		/// Looks up a transition by its long StatusTransitionDbid, not by a Uid or Dbid column.
		/// </summary>
		public static UserSlotStatusTransition?  Find(this ITable<UserSlotStatusTransition> table, long statusTransitionDbid)
		{
			return table.FirstOrDefault(e => e.StatusTransitionDbid == statusTransitionDbid);
		}

		public static Task<UserSlotStatusTransition?>  FindAsync(this ITable<UserSlotStatusTransition> table, long statusTransitionDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.StatusTransitionDbid == statusTransitionDbid, cancellationToken);
		}

		#endregion

		#region UserStudyNotificationMessage

		/// <summary>
		/// Finds a study notification message by the long Uid; null when absent.
		/// </summary>
		public static UserStudyNotificationMessage?  Find(this ITable<UserStudyNotificationMessage> table, long uid)
		{
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Asynchronous Uid lookup; the returned task is not awaited here, so failures show up at
		/// the caller's await.
		/// </summary>
		public static Task<UserStudyNotificationMessage?>  FindAsync(this ITable<UserStudyNotificationMessage> table, long uid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		#endregion
	}
}
