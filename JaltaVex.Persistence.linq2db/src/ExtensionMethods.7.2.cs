/*
 * Looks up single rows of model tables by their key columns, as extension methods on linq2db
 * ITable<T>. Each method builds a predicate lambda, which linq2db turns into a SQL WHERE clause
 * and runs through FirstOrDefault or FirstOrDefaultAsync. One call therefore sends one query
 * limited to one row, and returns null when nothing matches. Most tables get a blocking Find and
 * an awaitable FindAsync with the same filter, and the async form also hands its cancellation
 * token to the query. The methods share no state and need no particular call order.
 */
using LinqToDB.Async;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace JaltaVex.Persistence.linq2db;

public static partial class ExtensionMethods
{
    /// <summary>
    /// The task completes with the SmsDestination whose Dbid equals dbid, or with null when there
    /// is none; cancelling the token ends the wait for the database call, and the default token
    /// means it cannot be cancelled.
    /// </summary>
    public static Task<Models.SmsDestination?> FindAsync(this LinqToDB.ITable<Models.SmsDestination> table, long dbid, CancellationToken cancellationToken = default)
        => table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);

    /// <summary>
    /// Blocks the calling thread until the database answers, using the same filter as the async
    /// overload below so both return the same row for the same dbid; if Dbid held duplicates,
    /// FirstOrDefault without an ordering lets the database pick which match comes back.
    /// </summary>
    public static Models.SmsMessage? Find(this LinqToDB.ITable<Models.SmsMessage> table, long dbid) => table.FirstOrDefault(e => e.Dbid == dbid);
    public static Task<Models.SmsMessage?> FindAsync(this LinqToDB.ITable<Models.SmsMessage> table, long dbid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);

    /// <summary>
    /// SwVersion is matched on its Uid column, not on a Dbid column, so the value passed must be a
    /// Uid.
    /// </summary>
    public static Models.SwVersion? Find(this LinqToDB.ITable<Models.SwVersion> table, long uid) => table.FirstOrDefault(e => e.Uid == uid);
    public static Task<Models.SwVersion?> FindAsync(this LinqToDB.ITable<Models.SwVersion> table, long uid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);

    /// <summary>
    /// Composite key: both values must match because the &amp;&amp; becomes AND in SQL, e.g.
    /// appointment 5 with choice 7 finds only the row stored with exactly 5 and 7, and appointment
    /// 5 with choice 8 returns null even if 5 exists.
    /// </summary>
    public static Models.SafetyQuestionAnswer? Find(this LinqToDB.ITable<Models.SafetyQuestionAnswer> table, long appointmentDbid, long safetyQuestionChoiceDbid) => table.FirstOrDefault(e => e.AppointmentDbid == appointmentDbid && e.SafetyQuestionChoiceDbid == safetyQuestionChoiceDbid);
    public static Task<Models.SafetyQuestionAnswer?> FindAsync(this LinqToDB.ITable<Models.SafetyQuestionAnswer> table, long appointmentDbid, long safetyQuestionChoiceDbid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.AppointmentDbid == appointmentDbid && e.SafetyQuestionChoiceDbid == safetyQuestionChoiceDbid, cancellationToken);

    /// <summary>
    /// The choice is matched by its own SafetyQuestionChoiceDbid column, the same column
    /// SafetyQuestionAnswer uses as half of its key above.
    /// </summary>
    public static Models.SafetyQuestionChoice? Find(this LinqToDB.ITable<Models.SafetyQuestionChoice> table, long safetyQuestionChoiceDbid) => table.FirstOrDefault(e => e.SafetyQuestionChoiceDbid == safetyQuestionChoiceDbid);
    public static Task<Models.SafetyQuestionChoice?> FindAsync(this LinqToDB.ITable<Models.SafetyQuestionChoice> table, long safetyQuestionChoiceDbid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.SafetyQuestionChoiceDbid == safetyQuestionChoiceDbid, cancellationToken);

    /// <summary>
    /// Like most lookups here, the key column is named after the type rather than being a plain
    /// Dbid; the parameter name shows which column is filtered.
    /// </summary>
    public static Models.SafetyQuestion? Find(this LinqToDB.ITable<Models.SafetyQuestion> table, long safetyQuestionDbid) => table.FirstOrDefault(e => e.SafetyQuestionDbid == safetyQuestionDbid);
    public static Task<Models.SafetyQuestion?> FindAsync(this LinqToDB.ITable<Models.SafetyQuestion> table, long safetyQuestionDbid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.SafetyQuestionDbid == safetyQuestionDbid, cancellationToken);

    /// <summary>
    /// All three string columns must match; the equality is evaluated by the database, so whether
    /// "Alice" and "alice" match depends on the column collation, not on C# ordinal comparison.
    /// </summary>
    public static Models.SchedulerBookmark? Find(this LinqToDB.ITable<Models.SchedulerBookmark> table, string orgId, string userName, string name) => table.FirstOrDefault(e => e.OrgId == orgId && e.UserName == userName && e.Name == name);
    public static Task<Models.SchedulerBookmark?> FindAsync(this LinqToDB.ITable<Models.SchedulerBookmark> table, string orgId, string userName, string name, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.UserName == userName && e.Name == name, cancellationToken);

    public static Models.SearchName? Find(this LinqToDB.ITable<Models.SearchName> table, long searchNameDbid) => table.FirstOrDefault(e => e.SearchNameDbid == searchNameDbid);
    public static Task<Models.SearchName?> FindAsync(this LinqToDB.ITable<Models.SearchName> table, long searchNameDbid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.SearchNameDbid == searchNameDbid, cancellationToken);

    /// <summary>
    /// Series is found by SeriesUid, while SeriesImage below filters on SeriesDbid, so the two
    /// lookups take values from different columns.
    /// </summary>
    public static Models.Series? Find(this LinqToDB.ITable<Models.Series> table, long seriesUid) => table.FirstOrDefault(e => e.SeriesUid == seriesUid);
    public static Task<Models.Series?> FindAsync(this LinqToDB.ITable<Models.Series> table, long seriesUid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.SeriesUid == seriesUid, cancellationToken);

    /// <summary>
    /// The image identifier alone is not the key: the same imageOuid under another seriesDbid is a
    /// separate row, and both values must match for a result.
    /// </summary>
    public static Models.SeriesImage? Find(this LinqToDB.ITable<Models.SeriesImage> table, string imageOuid, long seriesDbid) => table.FirstOrDefault(e => e.ImageOuid == imageOuid && e.SeriesDbid == seriesDbid);
    public static Task<Models.SeriesImage?> FindAsync(this LinqToDB.ITable<Models.SeriesImage> table, string imageOuid, long seriesDbid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.ImageOuid == imageOuid && e.SeriesDbid == seriesDbid, cancellationToken);

    /// <summary>
    /// Site is keyed by a single string, compared in SQL like the other string keys.
    /// </summary>
    public static Models.Site? Find(this LinqToDB.ITable<Models.Site> table, string siteId) => table.FirstOrDefault(e => e.SiteId == siteId);
    public static Task<Models.Site?> FindAsync(this LinqToDB.ITable<Models.Site> table, string siteId, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.SiteId == siteId, cancellationToken);

    public static Models.SiteNotificationSubscriber? Find(this LinqToDB.ITable<Models.SiteNotificationSubscriber> table, long uid) => table.FirstOrDefault(e => e.Uid == uid);
    public static Task<Models.SiteNotificationSubscriber?> FindAsync(this LinqToDB.ITable<Models.SiteNotificationSubscriber> table, long uid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);

    public static Models.SiteNotification? Find(this LinqToDB.ITable<Models.SiteNotification> table, long uid) => table.FirstOrDefault(e => e.Uid == uid);
    public static Task<Models.SiteNotification?> FindAsync(this LinqToDB.ITable<Models.SiteNotification> table, long uid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);

    /// <summary>
    /// StorageCommitImage and StorageCommitRequest below both key on a Dbid column, so the same
    /// number can find a row in each table independently.
    /// </summary>
    public static Models.StorageCommitImage? Find(this LinqToDB.ITable<Models.StorageCommitImage> table, long dbid) => table.FirstOrDefault(e => e.Dbid == dbid);
    public static Task<Models.StorageCommitImage?> FindAsync(this LinqToDB.ITable<Models.StorageCommitImage> table, long dbid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);

    public static Models.StorageCommitRequest? Find(this LinqToDB.ITable<Models.StorageCommitRequest> table, long dbid) => table.FirstOrDefault(e => e.Dbid == dbid);
    public static Task<Models.StorageCommitRequest?> FindAsync(this LinqToDB.ITable<Models.StorageCommitRequest> table, long dbid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);

    /// <summary>
    /// Study is keyed by StudyDbid; several other study tables below filter on different columns,
    /// so a study's id finds their rows only where StudyDbid is part of the filter.
    /// </summary>
    public static Models.Study? Find(this LinqToDB.ITable<Models.Study> table, long studyDbid) => table.FirstOrDefault(e => e.StudyDbid == studyDbid);
    public static Task<Models.Study?> FindAsync(this LinqToDB.ITable<Models.Study> table, long studyDbid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid, cancellationToken);

    /// <summary>
    /// Narrows a study's rows to the one for aiAppId: with study 10 and app id "x", only the row
    /// holding both 10 and "x" is returned.
    /// </summary>
    public static Models.StudyAiResult? Find(this LinqToDB.ITable<Models.StudyAiResult> table, long studyDbid, string aiAppId) => table.FirstOrDefault(e => e.StudyDbid == studyDbid && e.AiAppId == aiAppId);
    public static Task<Models.StudyAiResult?> FindAsync(this LinqToDB.ITable<Models.StudyAiResult> table, long studyDbid, string aiAppId, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid && e.AiAppId == aiAppId, cancellationToken);

    /// <summary>
    /// The key column is StudySnapshotId, not a Dbid or Uid, so callers must pass the snapshot
    /// identifier.
    /// </summary>
    public static Models.StudyAuditSnapshot? Find(this LinqToDB.ITable<Models.StudyAuditSnapshot> table, long studySnapshotId) => table.FirstOrDefault(e => e.StudySnapshotId == studySnapshotId);
    public static Task<Models.StudyAuditSnapshot?> FindAsync(this LinqToDB.ITable<Models.StudyAuditSnapshot> table, long studySnapshotId, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.StudySnapshotId == studySnapshotId, cancellationToken);

    /// <summary>
    /// StudyDictatedAudio and StudyMessage further down are keyed by Uid alone, so a study's
    /// StudyDbid passed here matches the wrong column.
    /// </summary>
    public static Models.StudyDictatedAudio? Find(this LinqToDB.ITable<Models.StudyDictatedAudio> table, long uid) => table.FirstOrDefault(e => e.Uid == uid);
    public static Task<Models.StudyDictatedAudio?> FindAsync(this LinqToDB.ITable<Models.StudyDictatedAudio> table, long uid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);

    public static Models.StudyDocument? Find(this LinqToDB.ITable<Models.StudyDocument> table, long dbid) => table.FirstOrDefault(e => e.Dbid == dbid);
    public static Task<Models.StudyDocument?> FindAsync(this LinqToDB.ITable<Models.StudyDocument> table, long dbid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);

    /// <summary>
    /// Five-column key: globalEntityType and relationship are shorts compared as plain numbers, so
    /// callers must pass the exact numeric codes stored, and every one of the five values must
    /// match for a row to come back.
    /// </summary>
    public static Models.StudyGlobalEntity? Find(this LinqToDB.ITable<Models.StudyGlobalEntity> table, string orgId, string studyOuid, short globalEntityType, string globalEntityCode, short relationship) => table.FirstOrDefault(e => e.OrgId == orgId && e.StudyOuid == studyOuid && e.GlobalEntityType == globalEntityType && e.GlobalEntityCode == globalEntityCode && e.Relationship == relationship);
    public static Task<Models.StudyGlobalEntity?> FindAsync(this LinqToDB.ITable<Models.StudyGlobalEntity> table, string orgId, string studyOuid, short globalEntityType, string globalEntityCode, short relationship, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.StudyOuid == studyOuid && e.GlobalEntityType == globalEntityType && e.GlobalEntityCode == globalEntityCode && e.Relationship == relationship, cancellationToken);

    public static Models.StudyMessage? Find(this LinqToDB.ITable<Models.StudyMessage> table, long uid) => table.FirstOrDefault(e => e.Uid == uid);
    public static Task<Models.StudyMessage?> FindAsync(this LinqToDB.ITable<Models.StudyMessage> table, long uid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);

    /// <summary>
    /// StudyModality is keyed by ModalityDbid, not by StudyDbid, so passing a study's id here looks
    /// in the wrong column and normally returns null or an unrelated row.
    /// </summary>
    public static Models.StudyModality? Find(this LinqToDB.ITable<Models.StudyModality> table, long modalityDbid) => table.FirstOrDefault(e => e.ModalityDbid == modalityDbid);
    public static Task<Models.StudyModality?> FindAsync(this LinqToDB.ITable<Models.StudyModality> table, long modalityDbid, CancellationToken cancellationToken = default)
      => table.FirstOrDefaultAsync(e => e.ModalityDbid == modalityDbid, cancellationToken);
}
