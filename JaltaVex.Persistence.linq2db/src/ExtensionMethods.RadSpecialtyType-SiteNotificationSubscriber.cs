/*
 * Gives primary-key style lookups over linq2db tables: for each entity type, a Find extension on
 * ITable<T> takes the key values, builds an equality predicate and returns the first matching row
 * or the default value. Where an entity has both Find and FindAsync, they use the same predicate,
 * so for the same arguments they return the same row. No state is kept between calls, and each
 * call runs its own query on the table's data connection. For multi-column keys, the arguments
 * follow the order of the predicate and every column must match.
 */
using LinqToDB;
using LinqToDB.Async;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace JaltaVex.Persistence.linq2db
{
	public static partial class ExtensionMethods
	{
		#region tables

		/// <summary>
		/// Looks up a RadSpecialtyType by its Dbid column. The lambda is an expression tree, so
		/// linq2db turns it into a WHERE clause with a one-row limit and runs it at once. When no
		/// row has that Dbid, the result is the type's default (null for a class), so callers must
		/// check before using it.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.RadSpecialtyType Find(this ITable<JaltaVex.Persistence.linq2db.Models.RadSpecialtyType> table, long dbid)
		{
			// FirstOrDefault runs the query immediately instead of building a deferred one. If
			// several rows share the value, the first row the database returns is taken, and with
			// no ordering it is not fixed which one that is.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Async twin of the Find above with the same predicate, so for Dbid 42 both return the
		/// same row or both return no entity.
		/// </summary>
		public static Task<JaltaVex.Persistence.linq2db.Models.RadSpecialtyType> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.RadSpecialtyType> table, long dbid, CancellationToken cancellationToken = default)
		{
			// The Task from FirstOrDefaultAsync is returned without await, so the caller must
			// await it. Passing a token lets the caller cancel the running query; the default
			// token never cancels.
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// RadpairDictatedAudio is keyed by Uid rather than Dbid. The parameter name follows the
		/// column it is compared with, as in every lookup here.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.RadpairDictatedAudio Find(this ITable<JaltaVex.Persistence.linq2db.Models.RadpairDictatedAudio> table, long uid)
		{
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.RadpairDictatedAudio> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.RadpairDictatedAudio> table, long uid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		/// <summary>
		/// Both ReasonsForReport and RejectAssignReason key on a column named ReasonDbid. Each
		/// method is bound to its own ITable&lt;T&gt; receiver, so overload resolution on the table
		/// picks the method and neither queries the other's table.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.ReasonsForReport Find(this ITable<JaltaVex.Persistence.linq2db.Models.ReasonsForReport> table, long reasonDbid)
		{
			return table.FirstOrDefault(e => e.ReasonDbid == reasonDbid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.ReasonsForReport> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.ReasonsForReport> table, long reasonDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.ReasonDbid == reasonDbid, cancellationToken);
		}

		public static JaltaVex.Persistence.linq2db.Models.RejectAssignReason Find(this ITable<JaltaVex.Persistence.linq2db.Models.RejectAssignReason> table, long reasonDbid)
		{
			return table.FirstOrDefault(e => e.ReasonDbid == reasonDbid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.RejectAssignReason> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.RejectAssignReason> table, long reasonDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.ReasonDbid == reasonDbid, cancellationToken);
		}

		/// <summary>
		/// Zero or negative keys are not rejected here; they are sent to the database like any
		/// other value and match only if such a row exists.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.RejectedStudyReportingAudit Find(this ITable<JaltaVex.Persistence.linq2db.Models.RejectedStudyReportingAudit> table, long rejectedStudyReportingAuditDbid)
		{
			return table.FirstOrDefault(e => e.RejectedStudyReportingAuditDbid == rejectedStudyReportingAuditDbid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.RejectedStudyReportingAudit> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.RejectedStudyReportingAudit> table, long rejectedStudyReportingAuditDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.RejectedStudyReportingAuditDbid == rejectedStudyReportingAuditDbid, cancellationToken);
		}

		/// <summary>
		/// ReportSendAudit shares the key name Dbid with RadSpecialtyType and the Sms tables below;
		/// only the receiver type decides which table is queried.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.ReportSendAudit Find(this ITable<JaltaVex.Persistence.linq2db.Models.ReportSendAudit> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.ReportSendAudit> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.ReportSendAudit> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Two-part key in which both values must match in the same row. Example: Find(table, "CT",
		/// 7) returns a row only if Modality is "CT" and ResourceDbid is 7; a row with "CT" and 8
		/// is skipped.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.ResourceModality Find(this ITable<JaltaVex.Persistence.linq2db.Models.ResourceModality> table, string modality, long resourceDbid)
		{
			// The && becomes one SQL condition, so filtering happens in the database rather than
			// in memory. The string comparison follows the column's collation, so case sensitivity
			// depends on the database.
			return table.FirstOrDefault(e => e.Modality == modality && e.ResourceDbid == resourceDbid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.ResourceModality> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.ResourceModality> table, string modality, long resourceDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Modality == modality && e.ResourceDbid == resourceDbid, cancellationToken);
		}

		/// <summary>
		/// Both key parts are strings, so the compiler cannot catch swapped arguments. Find(table,
		/// "Scanner", "org1") searches for OrgId "Scanner" and Type "org1"; keep orgId first.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.ResourceType Find(this ITable<JaltaVex.Persistence.linq2db.Models.ResourceType> table, string orgId, string type)
		{
			return table.FirstOrDefault(e => e.OrgId == orgId && e.Type == type);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.ResourceType> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.ResourceType> table, string orgId, string type, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.Type == type, cancellationToken);
		}

		public static JaltaVex.Persistence.linq2db.Models.Resource Find(this ITable<JaltaVex.Persistence.linq2db.Models.Resource> table, long resourceDbid)
		{
			return table.FirstOrDefault(e => e.ResourceDbid == resourceDbid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.Resource> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.Resource> table, long resourceDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.ResourceDbid == resourceDbid, cancellationToken);
		}

		/// <summary>
		/// Role is keyed by its name text rather than a number, so the match depends on the exact
		/// string passed, subject to the column's collation.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.Role Find(this ITable<JaltaVex.Persistence.linq2db.Models.Role> table, string roleName)
		{
			return table.FirstOrDefault(e => e.RoleName == roleName);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.Role> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.Role> table, string roleName, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.RoleName == roleName, cancellationToken);
		}

		/// <summary>
		/// The synchronous Find blocks the calling thread for the whole database round trip;
		/// FindAsync below returns a task instead.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.ScotItem Find(this ITable<JaltaVex.Persistence.linq2db.Models.ScotItem> table, long uid)
		{
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.ScotItem> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.ScotItem> table, long uid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		/// <summary>
		/// SmsDestination and SmsMessage each key on their own Dbid, and a value found in one table
		/// does not select a row in the other.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.SmsDestination Find(this ITable<JaltaVex.Persistence.linq2db.Models.SmsDestination> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.SmsDestination> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.SmsDestination> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		public static JaltaVex.Persistence.linq2db.Models.SmsMessage Find(this ITable<JaltaVex.Persistence.linq2db.Models.SmsMessage> table, long dbid)
		{
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.SmsMessage> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.SmsMessage> table, long dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}

		/// <summary>
		/// Same single-column Uid lookup as ScotItem, run against the SwVersion table.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.SwVersion Find(this ITable<JaltaVex.Persistence.linq2db.Models.SwVersion> table, long uid)
		{
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.SwVersion> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.SwVersion> table, long uid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}

		/// <summary>
		/// Composite key of two longs, both of which must match. Find(table, 10, 3) matches only
		/// AppointmentDbid 10 with SafetyQuestionChoiceDbid 3; since both are long, swapped
		/// arguments compile and search for appointment 3 with choice 10.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.SafetyQuestionAnswer Find(this ITable<JaltaVex.Persistence.linq2db.Models.SafetyQuestionAnswer> table, long appointmentDbid, long safetyQuestionChoiceDbid)
		{
			return table.FirstOrDefault(e => e.AppointmentDbid == appointmentDbid && e.SafetyQuestionChoiceDbid == safetyQuestionChoiceDbid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.SafetyQuestionAnswer> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.SafetyQuestionAnswer> table, long appointmentDbid, long safetyQuestionChoiceDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.AppointmentDbid == appointmentDbid && e.SafetyQuestionChoiceDbid == safetyQuestionChoiceDbid, cancellationToken);
		}

		/// <summary>
		/// Single-key lookup on the choice table; it is unrelated to the two-part
		/// SafetyQuestionAnswer lookup above apart from sharing a column name.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.SafetyQuestionChoice Find(this ITable<JaltaVex.Persistence.linq2db.Models.SafetyQuestionChoice> table, long safetyQuestionChoiceDbid)
		{
			return table.FirstOrDefault(e => e.SafetyQuestionChoiceDbid == safetyQuestionChoiceDbid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.SafetyQuestionChoice> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.SafetyQuestionChoice> table, long safetyQuestionChoiceDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.SafetyQuestionChoiceDbid == safetyQuestionChoiceDbid, cancellationToken);
		}

		public static JaltaVex.Persistence.linq2db.Models.SafetyQuestion Find(this ITable<JaltaVex.Persistence.linq2db.Models.SafetyQuestion> table, long safetyQuestionDbid)
		{
			return table.FirstOrDefault(e => e.SafetyQuestionDbid == safetyQuestionDbid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.SafetyQuestion> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.SafetyQuestion> table, long safetyQuestionDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.SafetyQuestionDbid == safetyQuestionDbid, cancellationToken);
		}

		/// <summary>
		/// Three-string key where orgId, userName and name must all match; a bookmark with the same
		/// name under another user is not returned.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.SchedulerBookmark Find(this ITable<JaltaVex.Persistence.linq2db.Models.SchedulerBookmark> table, string orgId, string userName, string name)
		{
			// The three equalities are joined by AND in one WHERE clause, so a partial match on
			// one or two columns yields the default value.
			return table.FirstOrDefault(e => e.OrgId == orgId && e.UserName == userName && e.Name == name);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.SchedulerBookmark> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.SchedulerBookmark> table, string orgId, string userName, string name, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.UserName == userName && e.Name == name, cancellationToken);
		}

		/// <summary>
		/// Lookup by the search name's long key; an unknown key gives the default value, not an
		/// exception.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.SearchName Find(this ITable<JaltaVex.Persistence.linq2db.Models.SearchName> table, long searchNameDbid)
		{
			return table.FirstOrDefault(e => e.SearchNameDbid == searchNameDbid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.SearchName> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.SearchName> table, long searchNameDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.SearchNameDbid == searchNameDbid, cancellationToken);
		}

		/// <summary>
		/// Series is keyed by SeriesUid; the SeriesImage lookup below takes a separate SeriesDbid
		/// value.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.Series Find(this ITable<JaltaVex.Persistence.linq2db.Models.Series> table, long seriesUid)
		{
			return table.FirstOrDefault(e => e.SeriesUid == seriesUid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.Series> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.Series> table, long seriesUid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.SeriesUid == seriesUid, cancellationToken);
		}

		/// <summary>
		/// String and long composite: imageOuid first, seriesDbid second. The differing types make
		/// swapped arguments a compile error.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.SeriesImage Find(this ITable<JaltaVex.Persistence.linq2db.Models.SeriesImage> table, string imageOuid, long seriesDbid)
		{
			return table.FirstOrDefault(e => e.ImageOuid == imageOuid && e.SeriesDbid == seriesDbid);
		}

		public static Task<JaltaVex.Persistence.linq2db.Models.SeriesImage> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.SeriesImage> table, string imageOuid, long seriesDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.ImageOuid == imageOuid && e.SeriesDbid == seriesDbid, cancellationToken);
		}

		/// <summary>
		/// Site is keyed by its SiteId string, so the text must match exactly as the column's
		/// collation compares it.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.Site Find(this ITable<JaltaVex.Persistence.linq2db.Models.Site> table, string siteId)
		{
			return table.FirstOrDefault(e => e.SiteId == siteId);
		}

		/// <summary>
		/// Uses the same SiteId predicate as the synchronous Find, with the caller's optional
		/// cancellation token.
		/// </summary>
		public static Task<JaltaVex.Persistence.linq2db.Models.Site> FindAsync(this ITable<JaltaVex.Persistence.linq2db.Models.Site> table, string siteId, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.SiteId == siteId, cancellationToken);
		}

		/// <summary>
		/// Looks up a SiteNotificationSubscriber by Uid and runs synchronously on the calling
		/// thread.
		/// </summary>
		public static JaltaVex.Persistence.linq2db.Models.SiteNotificationSubscriber Find(this ITable<JaltaVex.Persistence.linq2db.Models.SiteNotificationSubscriber> table, long uid)
		{
			// Returns the first row with that Uid, or the default value when none exists.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		#endregion
	}
}
