/*
 * Looks up single rows of linq2db-mapped tables from the Models namespace, using extension methods
 * on ITable<T> that take the columns named by each method's parameters. Each method builds an
 * equality predicate over those columns and passes it to FirstOrDefault or FirstOrDefaultAsync.
 * linq2db turns that into one SELECT, limited to the first matching row, and runs it at once
 * against the connection that owns the table. A null result means no row matched. Where an entity
 * has both a synchronous Find and an asynchronous FindAsync, the two share the same predicate, so
 * a change to the key of one should be made in both to keep them returning the same row.
 */
using System.Data.Common;
using System.Linq;

using LinqToDB;
using LinqToDB.Async;
using LinqToDB.Common;
using LinqToDB.Data;

using JaltaVex.Persistence.linq2db.Models;

namespace JaltaVex.Persistence.linq2db
{
	public static partial class ExtensionMethods
	{
        #region UserSlotMessage
        /// <summary>
        /// Returns a task that completes with the UserSlotMessage whose Uid equals uid, or with
        /// null when none exists. The task is handed back without being awaited. The data
        /// connection behind table must therefore stay open until the caller has awaited it,
        /// because the query may still be running.
        /// </summary>
        public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserSlotMessage> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotMessage> table, long uid, System.Threading.CancellationToken cancellationToken = default) {
			// The default token never signals, so calls that omit cancellationToken run to
			// completion. A token that is cancelled stops the query with a cancellation exception
			// instead of yielding null.
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}
		#endregion
		#region UserSlotNotificationForward
		/// <summary>
		/// Synchronous lookup by Uid. The query runs on the calling thread and blocks until the
		/// database answers, and it returns null when no UserSlotNotificationForward has that Uid.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.UserSlotNotificationForward Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotNotificationForward> table, long uid) {
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Uses the same Uid filter as Find above, so both overloads return the same row for the
		/// same uid. For example, uid 42 with no such row gives null from Find and a task that
		/// completes with null from FindAsync.
		/// </summary>
		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserSlotNotificationForward> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotNotificationForward> table, long uid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}
		#endregion
        #region UserSlotNotification
        /// <summary>
        /// Filters on Uid alone. No ordering is applied, so if several rows shared one Uid, the
        /// database would choose which one comes back.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.UserSlotNotification Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotNotification> table, long uid) {
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Asynchronous twin of Find for UserSlotNotification, passing cancellationToken through to
		/// the query.
		/// </summary>
		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserSlotNotification> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotNotification> table, long uid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}
		#endregion
        #region UserSlotPermission
        /// <summary>
        /// All three columns must match at once. With permissionId "p1", orgId "o1" and userName
        /// "u1", a row holding p1, o1 and u2 is skipped, and only a row carrying all three values
        /// is returned.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.UserSlotPermission Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotPermission> table, string permissionId, string orgId, string userName) {
			// The && chain becomes an AND of three column comparisons in the WHERE clause. The
			// filtering therefore happens in the database, and at most one row travels back.
			return table.FirstOrDefault(e => e.PermissionId == permissionId && e.OrgId == orgId && e.UserName == userName);
		}

		/// <summary>
		/// Takes the same three values in the same order as Find, with the token last so callers
		/// can leave it out.
		/// </summary>
		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserSlotPermission> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotPermission> table, string permissionId, string orgId, string userName, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.PermissionId == permissionId && e.OrgId == orgId && e.UserName == userName, cancellationToken);
		}
        #endregion
        #region UserSlotRadSpecialtyAgeRange
        /// <summary>
        /// Looks the row up by its long Dbid. Any long, including zero or a negative number, is
        /// sent as given and simply yields null when no row holds it.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.UserSlotRadSpecialtyAgeRange Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotRadSpecialtyAgeRange> table, long dbid) {
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserSlotRadSpecialtyAgeRange> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotRadSpecialtyAgeRange> table, long dbid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}
		#endregion
		#region UserSlotRadSpecialtyType
		/// <summary>
		/// Same shape as the age range lookup: keyed on a long Dbid and returning null on no match.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.UserSlotRadSpecialtyType Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotRadSpecialtyType> table, long dbid) {
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserSlotRadSpecialtyType> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotRadSpecialtyType> table, long dbid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}
		#endregion
		#region UserSlotReportingForContractTag
		/// <summary>
		/// userSlotDbid is a string here, so callers pass the value as text. Matching uses the
		/// database's string equality, which may or may not ignore case depending on the column's
		/// collation.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.UserSlotReportingForContractTag Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotReportingForContractTag> table, string userSlotDbid, string orgId, string tag) {
			return table.FirstOrDefault(e => e.UserSlotDbid == userSlotDbid && e.OrgId == orgId && e.Tag == tag);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserSlotReportingForContractTag> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotReportingForContractTag> table, string userSlotDbid, string orgId, string tag, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.UserSlotDbid == userSlotDbid && e.OrgId == orgId && e.Tag == tag, cancellationToken);
		}
		#endregion
		#region UserSlotReportingForContract
		/// <summary>
		/// isException is part of the filter. For the same userSlotDbid, orgId and contractCode, a
		/// row with IsException true and a row with false are distinct, and asking with false never
		/// returns the true row.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.UserSlotReportingForContract Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotReportingForContract> table, string userSlotDbid, string orgId, string contractCode, bool isException) {
			// Four conditions are joined by AND, and the bool is compared directly against the
			// IsException column.
			return table.FirstOrDefault(e => e.UserSlotDbid == userSlotDbid && e.OrgId == orgId && e.ContractCode == contractCode && e.IsException == isException);
		}

		/// <summary>
		/// Mirrors Find with all four key values, plus an optional token that ends the query early
		/// when cancelled.
		/// </summary>
		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserSlotReportingForContract> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotReportingForContract> table, string userSlotDbid, string orgId, string contractCode, bool isException, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.UserSlotDbid == userSlotDbid && e.OrgId == orgId && e.ContractCode == contractCode && e.IsException == isException, cancellationToken);
		}
        #endregion
        #region UserSlotResource
        /// <summary>
        /// Keyed on a long Dbid; returns the first UserSlotResource with that value, or null.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.UserSlotResource Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotResource> table, long dbid) {
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserSlotResource> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotResource> table, long dbid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}
        #endregion
        #region UserSlotSetting
        /// <summary>
        /// Unlike the long Dbid lookups above, UserSlotSetting takes dbid as a string. A numeric
        /// identifier must therefore be passed as text, and the comparison follows the column's
        /// string rules.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.UserSlotSetting Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotSetting> table, string dbid) {
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserSlotSetting> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotSetting> table, string dbid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}
        #endregion
        #region UserSlotStatusTransition
        /// <summary>
        /// Filters on StatusTransitionDbid only; the result is a UserSlotStatusTransition or null.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.UserSlotStatusTransition Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotStatusTransition> table, long statusTransitionDbid) {
			return table.FirstOrDefault(e => e.StatusTransitionDbid == statusTransitionDbid);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserSlotStatusTransition> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserSlotStatusTransition> table, long statusTransitionDbid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.StatusTransitionDbid == statusTransitionDbid, cancellationToken);
		}
        #endregion
        #region UserStudyNotificationMessage
        /// <summary>
        /// Uid lookup for UserStudyNotificationMessage, following the same null-on-miss rule as the
        /// other Uid lookups in this class.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.UserStudyNotificationMessage Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserStudyNotificationMessage> table, long uid) {
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserStudyNotificationMessage> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserStudyNotificationMessage> table, long uid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}
        #endregion
        #region UserToken
        /// <summary>
        /// tokenDbid is an int, not a long. A caller holding a long must narrow it before calling,
        /// and values above int.MaxValue cannot be looked up through this overload.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.UserToken Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserToken> table, int tokenDbid) {
			return table.FirstOrDefault(e => e.TokenDbid == tokenDbid);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserToken> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserToken> table, int tokenDbid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.TokenDbid == tokenDbid, cancellationToken);
		}
        #endregion
        #region UserWorkingHour
        /// <summary>
        /// Matches on UserWorkingHoursDbid, the same property name that UserWorkingHoursContract
        /// uses as the first part of its three-value filter below.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.UserWorkingHour Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserWorkingHour> table, long userWorkingHoursDbid) {
			return table.FirstOrDefault(e => e.UserWorkingHoursDbid == userWorkingHoursDbid);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserWorkingHour> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserWorkingHour> table, long userWorkingHoursDbid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.UserWorkingHoursDbid == userWorkingHoursDbid, cancellationToken);
		}
        #endregion
        #region UserWorkingHoursContract
        /// <summary>
        /// userWorkingHoursDbid, orgId and contractCode must all match together. With 5, "o1" and
        /// "c1", a row for contract "c2" under the same hours and org is not returned.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.UserWorkingHoursContract Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserWorkingHoursContract> table, long userWorkingHoursDbid, string orgId, string contractCode) {
			return table.FirstOrDefault(e => e.UserWorkingHoursDbid == userWorkingHoursDbid && e.OrgId == orgId && e.ContractCode == contractCode);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserWorkingHoursContract> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserWorkingHoursContract> table, long userWorkingHoursDbid, string orgId, string contractCode, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.UserWorkingHoursDbid == userWorkingHoursDbid && e.OrgId == orgId && e.ContractCode == contractCode, cancellationToken);
		}
        #endregion
        #region UserWorkingHoursSchedule
        /// <summary>
        /// Single long key, UserWorkingHoursScheduleDbid; returns null when no schedule row has it.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.UserWorkingHoursSchedule Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserWorkingHoursSchedule> table, long userWorkingHoursScheduleDbid) {
			return table.FirstOrDefault(e => e.UserWorkingHoursScheduleDbid == userWorkingHoursScheduleDbid);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserWorkingHoursSchedule> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserWorkingHoursSchedule> table, long userWorkingHoursScheduleDbid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.UserWorkingHoursScheduleDbid == userWorkingHoursScheduleDbid, cancellationToken);
		}
        #endregion
        #region UserWorklistLastSelection
        /// <summary>
        /// Both string values must match. The row is found by the pair of userSlotDbid and
        /// worklistId, so the same worklistId under another userSlotDbid is a different row.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.UserWorklistLastSelection Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserWorklistLastSelection> table, string userSlotDbid, string worklistId) {
			return table.FirstOrDefault(e => e.UserSlotDbid == userSlotDbid && e.WorklistId == worklistId);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserWorklistLastSelection> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserWorklistLastSelection> table, string userSlotDbid, string worklistId, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.UserSlotDbid == userSlotDbid && e.WorklistId == worklistId, cancellationToken);
		}
        #endregion
        #region UserWorklistView
        /// <summary>
        /// Looks up a UserWorklistView by its long UserWorklistViewDbid, returning null when no row
        /// carries it.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.UserWorklistView Find(this ITable<JaltaVex.Persistence.linq2db.Models.UserWorklistView> table, long userWorklistViewDbid) {
			return table.FirstOrDefault(e => e.UserWorklistViewDbid == userWorklistViewDbid);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.UserWorklistView> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.UserWorklistView> table, long userWorklistViewDbid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.UserWorklistViewDbid == userWorklistViewDbid, cancellationToken);
		}
        #endregion
        #region User
        /// <summary>
        /// Users are found by userName through string equality in SQL. Whether "ABC" and "abc"
        /// match is decided by the database collation, not by this code.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.User Find(this ITable<JaltaVex.Persistence.linq2db.Models.User> table, string userName) {
			return table.FirstOrDefault(e => e.UserName == userName);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.User> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.User> table, string userName, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.UserName == userName, cancellationToken);
		}
        #endregion
        #region ViewerIntegration
        /// <summary>
        /// The Guid is sent as a query parameter and compared exactly with AppId. The first
        /// matching ViewerIntegration is returned, or null.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.ViewerIntegration Find(this ITable<JaltaVex.Persistence.linq2db.Models.ViewerIntegration> table, System.Guid appId) {
			return table.FirstOrDefault(e => e.AppId == appId);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.ViewerIntegration> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.ViewerIntegration> table, System.Guid appId, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.AppId == appId, cancellationToken);
		}
        #endregion
        #region ViewerSession
        /// <summary>
        /// Uid lookup on ViewerSession; returns the first match, or null.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.ViewerSession Find(this ITable<JaltaVex.Persistence.linq2db.Models.ViewerSession> table, long uid) {
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.ViewerSession> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.ViewerSession> table, long uid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}
        #endregion
        #region Volume
        /// <summary>
        /// Last entity in this group: finds a Volume by VolumeDbid, blocking until the row or null
        /// comes back.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.Volume Find(this ITable<JaltaVex.Persistence.linq2db.Models.Volume> table, long volumeDbid) {
			return table.FirstOrDefault(e => e.VolumeDbid == volumeDbid);
		}

		/// <summary>
		/// As with the other FindAsync methods, no work happens after the query. The task from
		/// FirstOrDefaultAsync is therefore returned directly instead of being awaited here, and
		/// any result or exception reaches the caller through it.
		/// </summary>
		public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.Volume> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.Volume> table, long volumeDbid, System.Threading.CancellationToken cancellationToken = default) {
			return table.FirstOrDefaultAsync(e => e.VolumeDbid == volumeDbid, cancellationToken);
		}
        #endregion
	}
}
