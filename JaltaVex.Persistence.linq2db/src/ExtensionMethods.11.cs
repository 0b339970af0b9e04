/*
 * Adds primary-key lookup shortcuts to LINQ to DB tables. Each mapped model gets a blocking Find
 * and an awaitable FindAsync that take the key column values and build an equality predicate from
 * them. They return the first matching row, or null when none matches. Composite keys are matched
 * by AND-ing one equality per column. The methods share no state, and each call issues its own
 * query against whatever connection backs the table, so they can be called in any order.
 */
using LinqToDB;
using LinqToDB.Async;
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace JaltaVex.Persistence.linq2db
{
	/// <summary>
	/// Every overload is named Find or FindAsync, so the compiler picks one by the row type of the
	/// ITable it is called on and then by the argument types. For example, Find(5L) on
	/// ITable&lt;Models.Volume&gt; binds to the Volume overload, while the same call on
	/// ITable&lt;Models.XdsPublishedDocument&gt; binds to the Dbid overload for that table.
	/// </summary>
	public static class ExtensionMethods
	{
		#region UserToken : TokenDbid
		public static Models.UserToken Find(this ITable<Models.UserToken> table, System.Int32 tokenDbid)
		{
			// FirstOrDefault executes at once rather than being deferred. It translates the lambda
			// into a SQL WHERE on TokenDbid and blocks the calling thread until the row comes
			// back, or null if no row matches.
			return table.FirstOrDefault(e => e.TokenDbid == tokenDbid);
		}

		public static Task<Models.UserToken> FindAsync(this ITable<Models.UserToken> table, System.Int32 tokenDbid, CancellationToken cancellationToken = default)
		{
			// Same query as Find, but awaited; the token goes to the provider, so cancelling it
			// ends the task instead of producing a row, and with the default token the call cannot
			// be cancelled.
			return table.FirstOrDefaultAsync(e => e.TokenDbid == tokenDbid, cancellationToken);
		}
		#endregion UserToken : TokenDbid

		#region UserWorkingHour : UserWorkingHoursDbid
		public static Models.UserWorkingHour Find(this ITable<Models.UserWorkingHour> table, System.Int64 userWorkingHoursDbid)
		{
			// The key is Int64 here, so an Int32 argument widens implicitly and still binds to
			// this overload.
			return table.FirstOrDefault(e => e.UserWorkingHoursDbid == userWorkingHoursDbid);
		}

		public static Task<Models.UserWorkingHour> FindAsync(this ITable<Models.UserWorkingHour> table, System.Int64 userWorkingHoursDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.UserWorkingHoursDbid == userWorkingHoursDbid, cancellationToken);
		}
		#endregion UserWorkingHour : UserWorkingHoursDbid

		#region UserWorkingHoursContract : UserWorkingHoursDbid, OrgId, ContractCode
		public static Models.UserWorkingHoursContract Find(this ITable<Models.UserWorkingHoursContract> table, System.Int64 userWorkingHoursDbid, System.String orgId, System.String contractCode)
		{
			// All three columns must be equal for a row to match, so a row sharing
			// UserWorkingHoursDbid and OrgId but with a different ContractCode yields null. If
			// several rows satisfied the predicate, FirstOrDefault without an ordering does not
			// fix which one is returned.
			return table.FirstOrDefault(e => e.UserWorkingHoursDbid == userWorkingHoursDbid && e.OrgId == orgId && e.ContractCode == contractCode);
		}

		public static Task<Models.UserWorkingHoursContract> FindAsync(this ITable<Models.UserWorkingHoursContract> table, System.Int64 userWorkingHoursDbid, System.String orgId, System.String contractCode, CancellationToken cancellationToken = default)
		{
			// Parameter order is userWorkingHoursDbid, orgId, contractCode; because orgId and
			// contractCode are both strings, swapping them still compiles but queries the wrong
			// columns.
			return table.FirstOrDefaultAsync(e => e.UserWorkingHoursDbid == userWorkingHoursDbid && e.OrgId == orgId && e.ContractCode == contractCode, cancellationToken);
		}
		#endregion UserWorkingHoursContract : UserWorkingHoursDbid, OrgId, ContractCode

		#region UserWorkingHoursSchedule : UserWorkingHoursScheduleDbid
		public static Models.UserWorkingHoursSchedule Find(this ITable<Models.UserWorkingHoursSchedule> table, System.Int64 userWorkingHoursScheduleDbid)
		{
			return table.FirstOrDefault(e => e.UserWorkingHoursScheduleDbid == userWorkingHoursScheduleDbid);
		}

		public static Task<Models.UserWorkingHoursSchedule> FindAsync(this ITable<Models.UserWorkingHoursSchedule> table, System.Int64 userWorkingHoursScheduleDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.UserWorkingHoursScheduleDbid == userWorkingHoursScheduleDbid, cancellationToken);
		}
		#endregion UserWorkingHoursSchedule : UserWorkingHoursScheduleDbid

		#region UserWorklistLastSelection : UserSlotDbid, WorklistId
		public static Models.UserWorklistLastSelection Find(this ITable<Models.UserWorklistLastSelection> table, System.String userSlotDbid, System.String worklistId)
		{
			// UserSlotDbid is a string key here, unlike the Int64 ids elsewhere in this class, so
			// callers holding a numeric id must pass its text form.
			return table.FirstOrDefault(e => e.UserSlotDbid == userSlotDbid && e.WorklistId == worklistId);
		}

		public static Task<Models.UserWorklistLastSelection> FindAsync(this ITable<Models.UserWorklistLastSelection> table, System.String userSlotDbid, System.String worklistId, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.UserSlotDbid == userSlotDbid && e.WorklistId == worklistId, cancellationToken);
		}
		#endregion UserWorklistLastSelection : UserSlotDbid, WorklistId

		#region UserWorklistView : UserWorklistViewDbid
		public static Models.UserWorklistView Find(this ITable<Models.UserWorklistView> table, System.Int64 userWorklistViewDbid)
		{
			return table.FirstOrDefault(e => e.UserWorklistViewDbid == userWorklistViewDbid);
		}

		public static Task<Models.UserWorklistView> FindAsync(this ITable<Models.UserWorklistView> table, System.Int64 userWorklistViewDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.UserWorklistViewDbid == userWorklistViewDbid, cancellationToken);
		}
		#endregion UserWorklistView : UserWorklistViewDbid

		#region User : UserName
		public static Models.User Find(this ITable<Models.User> table, System.String userName)
		{
			// The comparison is translated to SQL, so whether UserName matching is case-sensitive
			// depends on the column's collation, not on .NET string equality.
			return table.FirstOrDefault(e => e.UserName == userName);
		}

		public static Task<Models.User> FindAsync(this ITable<Models.User> table, System.String userName, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.UserName == userName, cancellationToken);
		}
		#endregion User : UserName

		#region ViewerIntegration : AppId
		public static Models.ViewerIntegration Find(this ITable<Models.ViewerIntegration> table, System.Guid appId)
		{
			return table.FirstOrDefault(e => e.AppId == appId);
		}

		public static Task<Models.ViewerIntegration> FindAsync(this ITable<Models.ViewerIntegration> table, System.Guid appId, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.AppId == appId, cancellationToken);
		}
		#endregion ViewerIntegration : AppId

		#region ViewerSession : Uid
		public static Models.ViewerSession Find(this ITable<Models.ViewerSession> table, System.Int64 uid)
		{
			// Uid is compared as Int64, so the lookup is an exact numeric match with no conversion
			// on either side.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		public static Task<Models.ViewerSession> FindAsync(this ITable<Models.ViewerSession> table, System.Int64 uid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
		}
		#endregion ViewerSession : Uid

		#region Volume : VolumeDbid
		public static Models.Volume Find(this ITable<Models.Volume> table, System.Int64 volumeDbid)
		{
			return table.FirstOrDefault(e => e.VolumeDbid == volumeDbid);
		}

		public static Task<Models.Volume> FindAsync(this ITable<Models.Volume> table, System.Int64 volumeDbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.VolumeDbid == volumeDbid, cancellationToken);
		}
		#endregion Volume : VolumeDbid

		#region WcfOperationMetric : ServiceName, MethodName
		public static Models.WcfOperationMetric Find(this ITable<Models.WcfOperationMetric> table, System.String serviceName, System.String methodName)
		{
			// Both the service and the method name must match. Two rows for the same service but
			// different methods are distinct, so passing only a matching serviceName with a
			// different methodName returns null.
			return table.FirstOrDefault(e => e.ServiceName == serviceName && e.MethodName == methodName);
		}

		public static Task<Models.WcfOperationMetric> FindAsync(this ITable<Models.WcfOperationMetric> table, System.String serviceName, System.String methodName, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.ServiceName == serviceName && e.MethodName == methodName, cancellationToken);
		}
		#endregion WcfOperationMetric : ServiceName, MethodName

		#region XdsPublishedDocument : Dbid
		public static Models.XdsPublishedDocument Find(this ITable<Models.XdsPublishedDocument> table, System.Int64 dbid)
		{
			// Dbid is Int64 for this table but String for ObsoleteUserSlotSiteRestriction below;
			// the table type decides which overload, and therefore which key type, applies.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<Models.XdsPublishedDocument> FindAsync(this ITable<Models.XdsPublishedDocument> table, System.Int64 dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}
		#endregion XdsPublishedDocument : Dbid


		#region ObsoleteEnableAssignedToMeVirtualFolderUserPermission : OrgId, UserName
		public static Models.ObsoleteEnableAssignedToMeVirtualFolderUserPermission Find(this ITable<Models.ObsoleteEnableAssignedToMeVirtualFolderUserPermission> table, System.String orgId, System.String userName)
		{
			// A row matches only when both OrgId and UserName are equal, so the same user name
			// under another organisation is not found.
			return table.FirstOrDefault(e => e.OrgId == orgId && e.UserName == userName);
		}

		public static Task<Models.ObsoleteEnableAssignedToMeVirtualFolderUserPermission> FindAsync(this ITable<Models.ObsoleteEnableAssignedToMeVirtualFolderUserPermission> table, System.String orgId, System.String userName, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.UserName == userName, cancellationToken);
		}
		#endregion ObsoleteEnableAssignedToMeVirtualFolderUserPermission : OrgId, UserName

		#region ObsoleteUserSlotSiteRestriction : Dbid
		public static Models.ObsoleteUserSlotSiteRestriction Find(this ITable<Models.ObsoleteUserSlotSiteRestriction> table, System.String dbid)
		{
			// Here Dbid is a string, so the lookup compares text and a numeric argument will not
			// bind to this overload.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		public static Task<Models.ObsoleteUserSlotSiteRestriction> FindAsync(this ITable<Models.ObsoleteUserSlotSiteRestriction> table, System.String dbid, CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
		}
		#endregion ObsoleteUserSlotSiteRestriction : Dbid
	}
}
