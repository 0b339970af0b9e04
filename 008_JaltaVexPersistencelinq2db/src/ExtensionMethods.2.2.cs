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
		/// Both key parts must match, so an event id alone never finds a row. DateTime equality is
		/// exact to the tick the provider compares, so a timestamp that lost precision on a round
		/// trip can miss its row.
		/// </summary>
		public static Task<Models.AuditEvent> FindAsync(
			this ITable<Models.AuditEvent> table,
			System.DateTime eventTimestamp, long auditEventId,
			CancellationToken cancellationToken = default)
		{
			// The predicate is translated into the SQL filter, so only the matching row comes
			// back, not the whole table. The task completes with null when nothing matches.
			return table.FirstOrDefaultAsync(
				e => e.EventTimestamp == eventTimestamp && e.AuditEventId == auditEventId, cancellationToken);
		}
		/// <summary>
		/// Returns null when no row has this uid. Callers must check for null before use.
		/// </summary>
		public static Models.Audit Find(
			this ITable<Models.Audit> table,
			long uid)
		{
			// The named predicate argument selects the overload that filters in the database.
			// Without a unique key, the row returned is whichever the database yields first.
			return table.FirstOrDefault(
				predicate: e => e.Uid == uid);
		}

		/// <summary>
		/// The token is passed through to the query; cancelling it makes the task end as cancelled
		/// instead of returning null.
		/// </summary>
		public static Task<Models.Audit> FindAsync(
			this ITable<Models.Audit> table,
			long uid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.Uid == uid, cancellationToken);
		}
		public static Models.AvailableModuleProtocol Find(
			this ITable<Models.AvailableModuleProtocol> table,
			long uid)
		{
			return table.FirstOrDefault(
				predicate: e => e.Uid == uid);
		}

		public static Task<Models.AvailableModuleProtocol> FindAsync(
			this ITable<Models.AvailableModuleProtocol> table,
			long uid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.Uid == uid, cancellationToken);
		}
		/// <summary>
		/// The key is a string, so the match follows the database column's collation for case and
		/// trailing spaces, not C# ordinal equality.
		/// </summary>
		public static Models.BackupStudyDeletionDate Find(
			this ITable<Models.BackupStudyDeletionDate> table,
			string folderPathRef)
		{
			return table.FirstOrDefault(
				predicate: e => e.FolderPathRef == folderPathRef);
		}

		public static Task<Models.BackupStudyDeletionDate> FindAsync(
			this ITable<Models.BackupStudyDeletionDate> table,
			string folderPathRef,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.FolderPathRef == folderPathRef, cancellationToken);
		}
		public static Models.BlobTierChangeEvent Find(
			this ITable<Models.BlobTierChangeEvent> table,
			long uid)
		{
			return table.FirstOrDefault(
				predicate: e => e.Uid == uid);
		}

		public static Task<Models.BlobTierChangeEvent> FindAsync(
			this ITable<Models.BlobTierChangeEvent> table,
			long uid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.Uid == uid, cancellationToken);
		}
		public static Models.BookableHour Find(
			this ITable<Models.BookableHour> table,
			long bookableHoursDbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.BookableHoursDbid == bookableHoursDbid);
		}

		public static Task<Models.BookableHour> FindAsync(
			this ITable<Models.BookableHour> table,
			long bookableHoursDbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.BookableHoursDbid == bookableHoursDbid, cancellationToken);
		}
		public static Models.BookableHoursSchedule Find(
			this ITable<Models.BookableHoursSchedule> table,
			long bookableHoursScheduleDbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.BookableHoursScheduleDbid == bookableHoursScheduleDbid);
		}

		public static Task<Models.BookableHoursSchedule> FindAsync(
			this ITable<Models.BookableHoursSchedule> table,
			long bookableHoursScheduleDbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.BookableHoursScheduleDbid == bookableHoursScheduleDbid, cancellationToken);
		}
		public static Models.CachedViewerState Find(
			this ITable<Models.CachedViewerState> table,
			long cachedViewerStateDbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.CachedViewerStateDbid == cachedViewerStateDbid);
		}

		public static Task<Models.CachedViewerState> FindAsync(
			this ITable<Models.CachedViewerState> table,
			long cachedViewerStateDbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.CachedViewerStateDbid == cachedViewerStateDbid, cancellationToken);
		}
		public static Models.ClosingHour Find(
			this ITable<Models.ClosingHour> table,
			long closingHoursDbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.ClosingHoursDbid == closingHoursDbid);
		}

		public static Task<Models.ClosingHour> FindAsync(
			this ITable<Models.ClosingHour> table,
			long closingHoursDbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.ClosingHoursDbid == closingHoursDbid, cancellationToken);
		}
		public static Models.ClosingHoursSchedule Find(
			this ITable<Models.ClosingHoursSchedule> table,
			long closingHoursScheduleDbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.ClosingHoursScheduleDbid == closingHoursScheduleDbid);
		}

		public static Task<Models.ClosingHoursSchedule> FindAsync(
			this ITable<Models.ClosingHoursSchedule> table,
			long closingHoursScheduleDbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.ClosingHoursScheduleDbid == closingHoursScheduleDbid, cancellationToken);
		}
		/// <summary>
		/// String key. Whether a differently cased country code matches depends on the column's
		/// collation.
		/// </summary>
		public static Models.Country Find(
			this ITable<Models.Country> table,
			string countryCode)
		{
			return table.FirstOrDefault(
				predicate: e => e.CountryCode == countryCode);
		}

		public static Task<Models.Country> FindAsync(
			this ITable<Models.Country> table,
			string countryCode,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.CountryCode == countryCode, cancellationToken);
		}
		/// <summary>
		/// The link is directional: a call with source and target swapped matches a different row,
		/// or none.
		/// </summary>
		public static Models.CrossOrgMpiLink Find(
			this ITable<Models.CrossOrgMpiLink> table,
			long sourceMdbid, long targetMdbid)
		{
			// Both ids take part in the filter, so a link is found only when source and target
			// each match exactly.
			return table.FirstOrDefault(
				predicate: e => e.SourceMdbid == sourceMdbid && e.TargetMdbid == targetMdbid);
		}

		public static Task<Models.CrossOrgMpiLink> FindAsync(
			this ITable<Models.CrossOrgMpiLink> table,
			long sourceMdbid, long targetMdbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.SourceMdbid == sourceMdbid && e.TargetMdbid == targetMdbid, cancellationToken);
		}
		/// <summary>
		/// A single lookup by uid. It returns null when no row has that uid.
		/// </summary>
		public static Models.DbVersion Find(
			this ITable<Models.DbVersion> table,
			long uid)
		{
			return table.FirstOrDefault(
				predicate: e => e.Uid == uid);
		}

		public static Task<Models.DbVersion> FindAsync(
			this ITable<Models.DbVersion> table,
			long uid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.Uid == uid, cancellationToken);
		}
		public static Models.DicomMessage Find(
			this ITable<Models.DicomMessage> table,
			long messageUid)
		{
			return table.FirstOrDefault(
				predicate: e => e.MessageUid == messageUid);
		}

		public static Task<Models.DicomMessage> FindAsync(
			this ITable<Models.DicomMessage> table,
			long messageUid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.MessageUid == messageUid, cancellationToken);
		}
		public static Models.DiseaseCode Find(
			this ITable<Models.DiseaseCode> table,
			long diseaseCodeDbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.DiseaseCodeDbid == diseaseCodeDbid);
		}

		public static Task<Models.DiseaseCode> FindAsync(
			this ITable<Models.DiseaseCode> table,
			long diseaseCodeDbid,
			CancellationToken cancellationToken = default)
		{
			return table.FirstOrDefaultAsync(
				e => e.DiseaseCodeDbid == diseaseCodeDbid, cancellationToken);
		}
		/// <summary>
		/// Looks up by Mdbid alone, so this gives at most the first matching row even if an id
		/// appears more than once.
		/// </summary>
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
		/// All four parts of the key must match. Passing only some of them is not possible here,
		/// and a wrong value in any part gives null rather than a partial match.
		/// </summary>
		public static Models.FolderPermission Find(
			this ITable<Models.FolderPermission> table,
			string permissionId, string orgId, string folderId, string userName)
		{
			// If the four values do not pick out a single row, FirstOrDefault takes the first row
			// the database returns with no ORDER BY, so which row comes back is not fixed.
			return table.FirstOrDefault(
				predicate: e => e.PermissionId == permissionId && e.OrgId == orgId && e.FolderId == folderId && e.UserName == userName);
		}

		/// <summary>
		/// Keep this filter the same as the blocking Find above, so both overloads agree on what
		/// counts as a match.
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
		/// This Dbid is a string, while most tables here use a long Dbid. The overloads are chosen
		/// by table type, so passing a number will not compile.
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
		/// String Dbid, as for GridMessage; compare it with the stored text form, not a numeric id.
		/// </summary>
		public static Models.GatewayMwlTarget Find(
			this ITable<Models.GatewayMwlTarget> table,
			string dbid)
		{
			return table.FirstOrDefault(
				predicate: e => e.Dbid == dbid);
		}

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
