/*
 * Adds key lookups to linq2db tables for several model types, mostly as a pair of a blocking Find
 * and a task-returning FindAsync. Each method passes an equality predicate on the key columns to
 * FirstOrDefault or FirstOrDefaultAsync. linq2db turns that predicate into a SQL WHERE clause that
 * runs against the table's connection, so at most one row is read and the type's default comes
 * back when nothing matches. The methods keep no state, so they can be called in any order.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using JaltaVex.Persistence.linq2db.Models;

namespace JaltaVex.Persistence.linq2db
{
	public static partial class ExtensionMethods {
		/// <summary>
		/// Looks up a message by its numeric uid, and completes with the type's default rather than
		/// throwing when no row has that uid.
		/// </summary>
		public static Task<Models.DicomMessage> FindAsync(
			this ITable<Models.DicomMessage> table,
			long messageUid,
			CancellationToken cancellationToken = default)
		{
			// The cancellation token is passed through to the async query, so cancelling it can
			// stop the database call before a row is read.
			return table.FirstOrDefaultAsync(
				e => e.MessageUid == messageUid, cancellationToken);
		}
		/// <summary>
		/// Blocks the calling thread until the query returns; the predicate is an expression tree
		/// that linq2db translates to SQL, not a delegate run on loaded rows.
		/// </summary>
		public static Models.DiseaseCode Find(
			this ITable<Models.DiseaseCode> table,
			long diseaseCodeDbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.DiseaseCodeDbid == diseaseCodeDbid);
		}

		/// <summary>
		/// Same lookup as Find above, but it returns a task, so callers must await it before they
		/// use the row.
		/// </summary>
		public static Task<Models.DiseaseCode> FindAsync(
			this ITable<Models.DiseaseCode> table,
			long diseaseCodeDbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.DiseaseCodeDbid == diseaseCodeDbid, cancellationToken);
		}
		public static Models.ElevatedPatient Find(
			this ITable<Models.ElevatedPatient> table,
			long mdbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.Mdbid == mdbid);
		}

		public static Task<Models.ElevatedPatient> FindAsync(
			this ITable<Models.ElevatedPatient> table,
			long mdbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.Mdbid == mdbid, cancellationToken);
		}
		public static Models.ExamReminder Find(
			this ITable<Models.ExamReminder> table,
			long dbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.Dbid == dbid);
		}

		public static Task<Models.ExamReminder> FindAsync(
			this ITable<Models.ExamReminder> table,
			long dbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.Dbid == dbid, cancellationToken);
		}
		public static Models.ExamSpeciality Find(
			this ITable<Models.ExamSpeciality> table,
			long dbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.Dbid == dbid);
		}

		public static Task<Models.ExamSpeciality> FindAsync(
			this ITable<Models.ExamSpeciality> table,
			long dbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.Dbid == dbid, cancellationToken);
		}
		public static Models.Exam Find(
			this ITable<Models.Exam> table,
			long examDbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.ExamDbid == examDbid);
		}

		public static Task<Models.Exam> FindAsync(
			this ITable<Models.Exam> table,
			long examDbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.ExamDbid == examDbid, cancellationToken);
		}
		/// <summary>
		/// Matches on a four-part key: a row is returned only when all four columns are equal to
		/// the arguments, so an id such as folderId alone is not enough.
		/// </summary>
		public static Models.FolderPermission Find(
			this ITable<Models.FolderPermission> table,
			string permissionId, string orgId, string folderId, string userName)
		{
			return table.FirstOrDefault(
				predicate: e => e.PermissionId == permissionId && e.OrgId == orgId && e.FolderId == folderId && e.UserName == userName);
		}

		/// <summary>
		/// Async form of the four-column lookup; the key arguments come before the optional
		/// cancellation token, in the same order as in Find.
		/// </summary>
		public static Task<Models.FolderPermission> FindAsync(
			this ITable<Models.FolderPermission> table,
			string permissionId, string orgId, string folderId, string userName,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.PermissionId == permissionId && e.OrgId == orgId && e.FolderId == folderId && e.UserName == userName, cancellationToken);
		}
		/// <summary>
		/// The key here is a string rather than a long, so the string must match the stored column
		/// value under the database's comparison rules.
		/// </summary>
		public static Models.GridMessage Find(
			this ITable<Models.GridMessage> table,
			string dbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.Dbid == dbid);
		}

		public static Task<Models.GridMessage> FindAsync(
			this ITable<Models.GridMessage> table,
			string dbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.Dbid == dbid, cancellationToken);
		}
		public static Models.GatewayHl7Message Find(
			this ITable<Models.GatewayHl7Message> table,
			long dbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.Dbid == dbid);
		}

		public static Task<Models.GatewayHl7Message> FindAsync(
			this ITable<Models.GatewayHl7Message> table,
			long dbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.Dbid == dbid, cancellationToken);
		}
		/// <summary>
		/// Finds a worklist target row by its string key and returns the default when none exists,
		/// so callers must check the result before using it.
		/// </summary>
		public static Models.GatewayMwlTarget Find(
			this ITable<Models.GatewayMwlTarget> table,
			string dbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.Dbid == dbid);
		}

		/// <summary>
		/// Async counterpart that takes the same string key and an optional token.
		/// </summary>
		public static Task<Models.GatewayMwlTarget> FindAsync(
			this ITable<Models.GatewayMwlTarget> table,
			string dbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.Dbid == dbid, cancellationToken);
		}
	}
}
