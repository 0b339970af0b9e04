using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;
using LinqToDB.Mapping;
using JaltaVex.Persistence.linq2db;
using JaltaVex.Persistence.linq2db.Models;

#nullable disable

namespace JaltaVex.Persistence.linq2db
{
	public static partial class ExtensionMethods
	{
		#region ITable<SiteNotificationSubscriber> extensions
		/// <summary>
		/// Asynchronously gets a SiteNotificationSubscriber object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for SiteNotificationSubscriber entities.</param>
		/// <param name="uid">SiteNotificationSubscriber.Uid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>SiteNotificationSubscriber object with matching key, if found.</returns>
		public static Task<SiteNotificationSubscriber?> FindAsync(this ITable<SiteNotificationSubscriber> table, long uid, CancellationToken cancellationToken = default)
		{
			// A null result means no subscriber row has this uid. Callers must check for null
			// before using the value.
			return table.FirstOrDefaultAsync(e => e.Uid == uid, token: cancellationToken);
		}

		#endregion

		#region ITable<SiteNotification> extensions
		/// <summary>
		/// Gets a SiteNotification object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for SiteNotification entities.</param>
		/// <param name="uid">SiteNotification.Uid key value.</param>
		/// <returns>SiteNotification object with matching key, if found.</returns>
		public static SiteNotification? Find(this ITable<SiteNotification> table, long uid)
		{
			// The lambda is translated to SQL instead of running in memory, and the captured uid
			// is sent as a query parameter. FirstOrDefault asks for a single row, so no match
			// gives null rather than an exception.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Asynchronously gets a SiteNotification object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for SiteNotification entities.</param>
		/// <param name="uid">SiteNotification.Uid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>SiteNotification object with matching key, if found.</returns>
		public static Task<SiteNotification?> FindAsync(this ITable<SiteNotification> table, long uid, CancellationToken cancellationToken = default)
		{
			// The task is returned without awaiting, so this method adds no async state machine.
			// Cancelling the token ends the task as canceled, and awaiting it raises an
			// OperationCanceledException.
			return table.FirstOrDefaultAsync(e => e.Uid == uid, token: cancellationToken);
		}

		#endregion

		#region ITable<StorageCommitImage> extensions
		/// <summary>
		/// Gets a StorageCommitImage object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StorageCommitImage entities.</param>
		/// <param name="dbid">StorageCommitImage.Dbid key value.</param>
		/// <returns>StorageCommitImage object with matching key, if found.</returns>
		public static StorageCommitImage? Find(this ITable<StorageCommitImage> table, long dbid)
		{
			// FirstOrDefault is used rather than Single. If more than one row shared this dbid,
			// one would come back with no error, and without an ORDER BY which one is not fixed.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Asynchronously gets a StorageCommitImage object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StorageCommitImage entities.</param>
		/// <param name="dbid">StorageCommitImage.Dbid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StorageCommitImage object with matching key, if found.</returns>
		public static Task<StorageCommitImage?> FindAsync(this ITable<StorageCommitImage> table, long dbid, CancellationToken cancellationToken = default)
		{
			// Each call runs a fresh query. Nothing here caches results, so two calls with the
			// same dbid make two round trips and can see different data if the row changed in
			// between.
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, token: cancellationToken);
		}

		#endregion

		#region ITable<StorageCommitRequest> extensions
		/// <summary>
		/// Gets a StorageCommitRequest object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StorageCommitRequest entities.</param>
		/// <param name="dbid">StorageCommitRequest.Dbid key value.</param>
		/// <returns>StorageCommitRequest object with matching key, if found.</returns>
		public static StorageCommitRequest? Find(this ITable<StorageCommitRequest> table, long dbid)
		{
			// Zero, negative or unused dbid values are not rejected here. They simply produce a
			// query that matches nothing, and the method returns null.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Asynchronously gets a StorageCommitRequest object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StorageCommitRequest entities.</param>
		/// <param name="dbid">StorageCommitRequest.Dbid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StorageCommitRequest object with matching key, if found.</returns>
		public static Task<StorageCommitRequest?> FindAsync(this ITable<StorageCommitRequest> table, long dbid, CancellationToken cancellationToken = default)
		{
			// The default token never cancels, so a caller that omits it waits until the query
			// completes or fails.
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, token: cancellationToken);
		}

		#endregion

		#region ITable<Study> extensions
		/// <summary>
		/// Gets a Study object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for Study entities.</param>
		/// <param name="studyDbid">Study.StudyDbid key value.</param>
		/// <returns>Study object with matching key, if found.</returns>
		public static Study? Find(this ITable<Study> table, long studyDbid)
		{
			// Only StudyDbid is matched, so the returned Study carries whatever columns its
			// mapping loads, and nothing else.
			return table.FirstOrDefault(e => e.StudyDbid == studyDbid);
		}

		/// <summary>
		/// Asynchronously gets a Study object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for Study entities.</param>
		/// <param name="studyDbid">Study.StudyDbid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>Study object with matching key, if found.</returns>
		public static Task<Study?> FindAsync(this ITable<Study> table, long studyDbid, CancellationToken cancellationToken = default)
		{
			// A null result is a normal outcome for an unknown studyDbid, not a failure. Database
			// errors surface as a faulted task when awaited.
			return table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyAiResult> extensions
		/// <summary>
		/// Gets a StudyAiResult object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyAiResult entities.</param>
		/// <param name="studyDbid">StudyAiResult.StudyDbid key value.</param>
		/// <param name="aiAppId">StudyAiResult.AiAppId key value.</param>
		/// <returns>StudyAiResult object with matching key, if found.</returns>
		public static StudyAiResult? Find(this ITable<StudyAiResult> table, long studyDbid, string aiAppId)
		{
			// Both key columns go into one WHERE clause, so a row is returned only when studyDbid
			// and aiAppId both match. The string part is compared by the database, so case and
			// trailing-space handling follow the column's collation rather than .NET string
			// equality.
			return table.FirstOrDefault(e => e.StudyDbid == studyDbid && e.AiAppId == aiAppId);
		}

		/// <summary>
		/// Asynchronously gets a StudyAiResult object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyAiResult entities.</param>
		/// <param name="studyDbid">StudyAiResult.StudyDbid key value.</param>
		/// <param name="aiAppId">StudyAiResult.AiAppId key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyAiResult object with matching key, if found.</returns>
		public static Task<StudyAiResult?> FindAsync(this ITable<StudyAiResult> table, long studyDbid, string aiAppId, CancellationToken cancellationToken = default)
		{
			// Uses the same two-column match as the synchronous overload. Keep the predicates
			// identical so both paths return the same row for the same arguments.
			return table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid && e.AiAppId == aiAppId, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyAuditSnapshot> extensions
		/// <summary>
		/// Gets a StudyAuditSnapshot object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyAuditSnapshot entities.</param>
		/// <param name="studySnapshotId">StudyAuditSnapshot.StudySnapshotId key value.</param>
		/// <returns>StudyAuditSnapshot object with matching key, if found.</returns>
		public static StudyAuditSnapshot? Find(this ITable<StudyAuditSnapshot> table, long studySnapshotId)
		{
			// The snapshot is read as currently stored. This call takes no lock and starts no
			// transaction of its own.
			return table.FirstOrDefault(e => e.StudySnapshotId == studySnapshotId);
		}

		/// <summary>
		/// Asynchronously gets a StudyAuditSnapshot object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyAuditSnapshot entities.</param>
		/// <param name="studySnapshotId">StudyAuditSnapshot.StudySnapshotId key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyAuditSnapshot object with matching key, if found.</returns>
		public static Task<StudyAuditSnapshot?> FindAsync(this ITable<StudyAuditSnapshot> table, long studySnapshotId, CancellationToken cancellationToken = default)
		{
			// Cancellation applies to the query itself. Once the row has been read, the returned
			// value does not depend on the token.
			return table.FirstOrDefaultAsync(e => e.StudySnapshotId == studySnapshotId, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyDictatedAudio> extensions
		/// <summary>
		/// Gets a StudyDictatedAudio object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyDictatedAudio entities.</param>
		/// <param name="uid">StudyDictatedAudio.Uid key value.</param>
		/// <returns>StudyDictatedAudio object with matching key, if found.</returns>
		public static StudyDictatedAudio? Find(this ITable<StudyDictatedAudio> table, long uid)
		{
			// Only the Uid column is matched. Any other filtering the caller needs has to be
			// applied to the table before calling this method.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Asynchronously gets a StudyDictatedAudio object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyDictatedAudio entities.</param>
		/// <param name="uid">StudyDictatedAudio.Uid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyDictatedAudio object with matching key, if found.</returns>
		public static Task<StudyDictatedAudio?> FindAsync(this ITable<StudyDictatedAudio> table, long uid, CancellationToken cancellationToken = default)
		{
			// Returns null when no audio row has this uid. The caller decides whether that is an
			// error.
			return table.FirstOrDefaultAsync(e => e.Uid == uid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyDocument> extensions
		/// <summary>
		/// Gets a StudyDocument object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyDocument entities.</param>
		/// <param name="dbid">StudyDocument.Dbid key value.</param>
		/// <returns>StudyDocument object with matching key, if found.</returns>
		public static StudyDocument? Find(this ITable<StudyDocument> table, long dbid)
		{
			// At most one row is read. If duplicates on Dbid existed, the choice between them
			// would be left to the database.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Asynchronously gets a StudyDocument object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyDocument entities.</param>
		/// <param name="dbid">StudyDocument.Dbid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyDocument object with matching key, if found.</returns>
		public static Task<StudyDocument?> FindAsync(this ITable<StudyDocument> table, long dbid, CancellationToken cancellationToken = default)
		{
			// The captured dbid becomes a SQL parameter, so repeated lookups with different ids
			// reuse the same query shape.
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyGlobalEntity> extensions
		/// <summary>
		/// Gets a StudyGlobalEntity object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyGlobalEntity entities.</param>
		/// <param name="orgId">StudyGlobalEntity.OrgId key value.</param>
		/// <param name="studyOuid">StudyGlobalEntity.StudyOuid key value.</param>
		/// <param name="globalEntityType">StudyGlobalEntity.GlobalEntityType key value.</param>
		/// <param name="globalEntityCode">StudyGlobalEntity.GlobalEntityCode key value.</param>
		/// <param name="relationship">StudyGlobalEntity.Relationship key value.</param>
		/// <returns>StudyGlobalEntity object with matching key, if found.</returns>
		public static StudyGlobalEntity? Find(this ITable<StudyGlobalEntity> table, string orgId, string studyOuid, short globalEntityType, string globalEntityCode, short relationship)
		{
			// All five key parts must match together, and there is no overload for a partial key.
			// The two string parts are compared by the database under the column collation, and
			// the two short parts are compared as numbers, so callers must pass the exact stored
			// codes.
			return table.FirstOrDefault(e => e.OrgId == orgId && e.StudyOuid == studyOuid && e.GlobalEntityType == globalEntityType && e.GlobalEntityCode == globalEntityCode && e.Relationship == relationship);
		}

		/// <summary>
		/// Asynchronously gets a StudyGlobalEntity object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyGlobalEntity entities.</param>
		/// <param name="orgId">StudyGlobalEntity.OrgId key value.</param>
		/// <param name="studyOuid">StudyGlobalEntity.StudyOuid key value.</param>
		/// <param name="globalEntityType">StudyGlobalEntity.GlobalEntityType key value.</param>
		/// <param name="globalEntityCode">StudyGlobalEntity.GlobalEntityCode key value.</param>
		/// <param name="relationship">StudyGlobalEntity.Relationship key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyGlobalEntity object with matching key, if found.</returns>
		public static Task<StudyGlobalEntity?> FindAsync(this ITable<StudyGlobalEntity> table, string orgId, string studyOuid, short globalEntityType, string globalEntityCode, short relationship, CancellationToken cancellationToken = default)
		{
			// Mirrors the synchronous five-part match. A change to one predicate needs the same
			// change here, or the sync and async lookups will disagree.
			return table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.StudyOuid == studyOuid && e.GlobalEntityType == globalEntityType && e.GlobalEntityCode == globalEntityCode && e.Relationship == relationship, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyMessage> extensions
		/// <summary>
		/// Gets a StudyMessage object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyMessage entities.</param>
		/// <param name="uid">StudyMessage.Uid key value.</param>
		/// <returns>StudyMessage object with matching key, if found.</returns>
		public static StudyMessage? Find(this ITable<StudyMessage> table, long uid)
		{
			// StudyMessage is keyed by Uid alone. A message for a given study cannot be found by
			// study id through this method.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Asynchronously gets a StudyMessage object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyMessage entities.</param>
		/// <param name="uid">StudyMessage.Uid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyMessage object with matching key, if found.</returns>
		public static Task<StudyMessage?> FindAsync(this ITable<StudyMessage> table, long uid, CancellationToken cancellationToken = default)
		{
			// The same lookup as the synchronous overload, with cancellation passed through to the
			// query.
			return table.FirstOrDefaultAsync(e => e.Uid == uid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyModality> extensions
		/// <summary>
		/// Gets a StudyModality object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyModality entities.</param>
		/// <param name="modalityDbid">StudyModality.ModalityDbid key value.</param>
		/// <returns>StudyModality object with matching key, if found.</returns>
		public static StudyModality? Find(this ITable<StudyModality> table, long modalityDbid)
		{
			// The key is ModalityDbid, not StudyDbid. Passing a study id here would match by
			// ModalityDbid value and return the wrong row or null.
			return table.FirstOrDefault(e => e.ModalityDbid == modalityDbid);
		}

		/// <summary>
		/// Asynchronously gets a StudyModality object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyModality entities.</param>
		/// <param name="modalityDbid">StudyModality.ModalityDbid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyModality object with matching key, if found.</returns>
		public static Task<StudyModality?> FindAsync(this ITable<StudyModality> table, long modalityDbid, CancellationToken cancellationToken = default)
		{
			// Matches on ModalityDbid only, like the synchronous overload.
			return table.FirstOrDefaultAsync(e => e.ModalityDbid == modalityDbid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyNode> extensions
		/// <summary>
		/// Gets a StudyNode object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyNode entities.</param>
		/// <param name="dbid">StudyNode.Dbid key value.</param>
		/// <returns>StudyNode object with matching key, if found.</returns>
		public static StudyNode? Find(this ITable<StudyNode> table, long dbid)
		{
			// Returns null when no node has this dbid. No exception is raised for a missing key.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Asynchronously gets a StudyNode object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyNode entities.</param>
		/// <param name="dbid">StudyNode.Dbid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyNode object with matching key, if found.</returns>
		public static Task<StudyNode?> FindAsync(this ITable<StudyNode> table, long dbid, CancellationToken cancellationToken = default)
		{
			// A canceled token ends the query early, and awaiting the task then throws instead of
			// returning null.
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyNote> extensions
		/// <summary>
		/// Gets a StudyNote object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyNote entities.</param>
		/// <param name="dbid">StudyNote.Dbid key value.</param>
		/// <returns>StudyNote object with matching key, if found.</returns>
		public static StudyNote? Find(this ITable<StudyNote> table, long dbid)
		{
			// Filters on the note's own Dbid. The note is not looked up by the study it belongs
			// to.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Asynchronously gets a StudyNote object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyNote entities.</param>
		/// <param name="dbid">StudyNote.Dbid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyNote object with matching key, if found.</returns>
		public static Task<StudyNote?> FindAsync(this ITable<StudyNote> table, long dbid, CancellationToken cancellationToken = default)
		{
			// Awaiting yields null when the note does not exist. A canceled token throws instead.
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyNotesTag> extensions
		/// <summary>
		/// Gets a StudyNotesTag object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyNotesTag entities.</param>
		/// <param name="dbid">StudyNotesTag.Dbid key value.</param>
		/// <returns>StudyNotesTag object with matching key, if found.</returns>
		public static StudyNotesTag? Find(this ITable<StudyNotesTag> table, long dbid)
		{
			// The tag row is matched by its own Dbid only. No check is made against the note it
			// relates to.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Asynchronously gets a StudyNotesTag object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyNotesTag entities.</param>
		/// <param name="dbid">StudyNotesTag.Dbid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyNotesTag object with matching key, if found.</returns>
		public static Task<StudyNotesTag?> FindAsync(this ITable<StudyNotesTag> table, long dbid, CancellationToken cancellationToken = default)
		{
			// The async form of the tag lookup. It carries the same single-column match and the
			// same null-on-miss result.
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyNotification> extensions
		/// <summary>
		/// Gets a StudyNotification object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyNotification entities.</param>
		/// <param name="studyNotificationDbid">StudyNotification.StudyNotificationDbid key value.</param>
		/// <returns>StudyNotification object with matching key, if found.</returns>
		public static StudyNotification? Find(this ITable<StudyNotification> table, long studyNotificationDbid)
		{
			// The key is StudyNotificationDbid. Passing StudyDbid here would compare study ids
			// against notification ids.
			return table.FirstOrDefault(e => e.StudyNotificationDbid == studyNotificationDbid);
		}

		/// <summary>
		/// Asynchronously gets a StudyNotification object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyNotification entities.</param>
		/// <param name="studyNotificationDbid">StudyNotification.StudyNotificationDbid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyNotification object with matching key, if found.</returns>
		public static Task<StudyNotification?> FindAsync(this ITable<StudyNotification> table, long studyNotificationDbid, CancellationToken cancellationToken = default)
		{
			// Same single-column match as the synchronous overload, with cancellation passed to
			// the query.
			return table.FirstOrDefaultAsync(e => e.StudyNotificationDbid == studyNotificationDbid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyOrgArchiveBlobEventDetail> extensions
		/// <summary>
		/// Gets a StudyOrgArchiveBlobEventDetail object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyOrgArchiveBlobEventDetail entities.</param>
		/// <param name="studyOrgArchiveLocationUid">StudyOrgArchiveBlobEventDetail.StudyOrgArchiveLocationUid key value.</param>
		/// <returns>StudyOrgArchiveBlobEventDetail object with matching key, if found.</returns>
		public static StudyOrgArchiveBlobEventDetail? Find(this ITable<StudyOrgArchiveBlobEventDetail> table, long studyOrgArchiveLocationUid)
		{
			// This row is keyed by StudyOrgArchiveLocationUid, so at most one detail row is
			// expected per location uid. If several existed, one would be returned without error.
			return table.FirstOrDefault(e => e.StudyOrgArchiveLocationUid == studyOrgArchiveLocationUid);
		}

		/// <summary>
		/// Asynchronously gets a StudyOrgArchiveBlobEventDetail object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyOrgArchiveBlobEventDetail entities.</param>
		/// <param name="studyOrgArchiveLocationUid">StudyOrgArchiveBlobEventDetail.StudyOrgArchiveLocationUid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyOrgArchiveBlobEventDetail object with matching key, if found.</returns>
		public static Task<StudyOrgArchiveBlobEventDetail?> FindAsync(this ITable<StudyOrgArchiveBlobEventDetail> table, long studyOrgArchiveLocationUid, CancellationToken cancellationToken = default)
		{
			// Uses the same StudyOrgArchiveLocationUid match as the synchronous overload. The
			// value passed in must be a location uid, not this row's own id.
			return table.FirstOrDefaultAsync(e => e.StudyOrgArchiveLocationUid == studyOrgArchiveLocationUid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyOrgArchiveLocationBackupDeletionDate> extensions
		/// <summary>
		/// Gets a StudyOrgArchiveLocationBackupDeletionDate object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyOrgArchiveLocationBackupDeletionDate entities.</param>
		/// <param name="uid">StudyOrgArchiveLocationBackupDeletionDate.Uid key value.</param>
		/// <returns>StudyOrgArchiveLocationBackupDeletionDate object with matching key, if found.</returns>
		public static StudyOrgArchiveLocationBackupDeletionDate? Find(this ITable<StudyOrgArchiveLocationBackupDeletionDate> table, long uid)
		{
			// Matches on Uid only. The deletion date stored in the row plays no part in the
			// lookup.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Asynchronously gets a StudyOrgArchiveLocationBackupDeletionDate object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyOrgArchiveLocationBackupDeletionDate entities.</param>
		/// <param name="uid">StudyOrgArchiveLocationBackupDeletionDate.Uid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyOrgArchiveLocationBackupDeletionDate object with matching key, if found.</returns>
		public static Task<StudyOrgArchiveLocationBackupDeletionDate?> FindAsync(this ITable<StudyOrgArchiveLocationBackupDeletionDate> table, long uid, CancellationToken cancellationToken = default)
		{
			// Returns null on a miss and throws on cancellation. It never returns a partially
			// loaded row.
			return table.FirstOrDefaultAsync(e => e.Uid == uid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyOrgArchiveLocationRehydration> extensions
		/// <summary>
		/// Gets a StudyOrgArchiveLocationRehydration object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyOrgArchiveLocationRehydration entities.</param>
		/// <param name="studyOrgArchiveLocationUid">StudyOrgArchiveLocationRehydration.StudyOrgArchiveLocationUid key value.</param>
		/// <returns>StudyOrgArchiveLocationRehydration object with matching key, if found.</returns>
		public static StudyOrgArchiveLocationRehydration? Find(this ITable<StudyOrgArchiveLocationRehydration> table, long studyOrgArchiveLocationUid)
		{
			// Like the blob event detail, this row is found by StudyOrgArchiveLocationUid, so the
			// caller passes a location uid here.
			return table.FirstOrDefault(e => e.StudyOrgArchiveLocationUid == studyOrgArchiveLocationUid);
		}

		/// <summary>
		/// Asynchronously gets a StudyOrgArchiveLocationRehydration object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyOrgArchiveLocationRehydration entities.</param>
		/// <param name="studyOrgArchiveLocationUid">StudyOrgArchiveLocationRehydration.StudyOrgArchiveLocationUid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyOrgArchiveLocationRehydration object with matching key, if found.</returns>
		public static Task<StudyOrgArchiveLocationRehydration?> FindAsync(this ITable<StudyOrgArchiveLocationRehydration> table, long studyOrgArchiveLocationUid, CancellationToken cancellationToken = default)
		{
			// Same StudyOrgArchiveLocationUid match as the synchronous overload.
			return table.FirstOrDefaultAsync(e => e.StudyOrgArchiveLocationUid == studyOrgArchiveLocationUid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyOrgArchiveLocation> extensions
		/// <summary>
		/// Gets a StudyOrgArchiveLocation object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyOrgArchiveLocation entities.</param>
		/// <param name="uid">StudyOrgArchiveLocation.Uid key value.</param>
		/// <returns>StudyOrgArchiveLocation object with matching key, if found.</returns>
		public static StudyOrgArchiveLocation? Find(this ITable<StudyOrgArchiveLocation> table, long uid)
		{
			// Only Uid is matched. The location is not filtered by organisation or by study here.
			return table.FirstOrDefault(e => e.Uid == uid);
		}

		/// <summary>
		/// Asynchronously gets a StudyOrgArchiveLocation object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyOrgArchiveLocation entities.</param>
		/// <param name="uid">StudyOrgArchiveLocation.Uid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyOrgArchiveLocation object with matching key, if found.</returns>
		public static Task<StudyOrgArchiveLocation?> FindAsync(this ITable<StudyOrgArchiveLocation> table, long uid, CancellationToken cancellationToken = default)
		{
			// The async counterpart of the location lookup, with the same null result when the uid
			// is unknown.
			return table.FirstOrDefaultAsync(e => e.Uid == uid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyPrior> extensions
		/// <summary>
		/// Gets a StudyPrior object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyPrior entities.</param>
		/// <param name="dbid">StudyPrior.Dbid key value.</param>
		/// <returns>StudyPrior object with matching key, if found.</returns>
		public static StudyPrior? Find(this ITable<StudyPrior> table, long dbid)
		{
			// Matches the prior record by its own Dbid. The related studies are not used as the
			// key.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}

		/// <summary>
		/// Asynchronously gets a StudyPrior object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyPrior entities.</param>
		/// <param name="dbid">StudyPrior.Dbid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyPrior object with matching key, if found.</returns>
		public static Task<StudyPrior?> FindAsync(this ITable<StudyPrior> table, long dbid, CancellationToken cancellationToken = default)
		{
			// Same Dbid match as the synchronous overload. Cancellation stops the query instead of
			// returning a value.
			return table.FirstOrDefaultAsync(e => e.Dbid == dbid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyQualityConcern> extensions
		/// <summary>
		/// Gets a StudyQualityConcern object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyQualityConcern entities.</param>
		/// <param name="qualityConcernDbid">StudyQualityConcern.QualityConcernDbid key value.</param>
		/// <returns>StudyQualityConcern object with matching key, if found.</returns>
		public static StudyQualityConcern? Find(this ITable<StudyQualityConcern> table, long qualityConcernDbid)
		{
			// The key is QualityConcernDbid. Any other id passed here is compared against that
			// column and is unlikely to match.
			return table.FirstOrDefault(e => e.QualityConcernDbid == qualityConcernDbid);
		}

		/// <summary>
		/// Asynchronously gets a StudyQualityConcern object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyQualityConcern entities.</param>
		/// <param name="qualityConcernDbid">StudyQualityConcern.QualityConcernDbid key value.</param>
		/// <param name="cancellationToken">Optional asynchronous operation cancellation token.</param>
		/// <returns>StudyQualityConcern object with matching key, if found.</returns>
		public static Task<StudyQualityConcern?> FindAsync(this ITable<StudyQualityConcern> table, long qualityConcernDbid, CancellationToken cancellationToken = default)
		{
			// Same single-column match as the synchronous overload. Null means no concern with
			// this id exists.
			return table.FirstOrDefaultAsync(e => e.QualityConcernDbid == qualityConcernDbid, token: cancellationToken);
		}

		#endregion

		#region ITable<StudyQuarantine> extensions
		/// <summary>
		/// Gets a StudyQuarantine object by its primary key.
		/// </summary>
		/// <param name="table">Queryable source for StudyQuarantine entities.</param>
		/// <param name="dbid">StudyQuarantine.Dbid key value.</param>
		/// <returns>StudyQuarantine object with matching key, if found.</returns>
		public static StudyQuarantine? Find(this ITable<StudyQuarantine> table, long dbid)
		{
			// Returns null when no quarantine row has this dbid. The call blocks the calling
			// thread until the query completes.
			return table.FirstOrDefault(e => e.Dbid == dbid);
		}
		#endregion
	}
}
