/*
 * Looks up a single row by its key in many linq2db tables, exposed as extension methods on
 * ITable<T> so callers write table.Find(key) or await table.FindAsync(key). Each method builds one
 * equality predicate over the key columns and passes it to FirstOrDefault or FirstOrDefaultAsync.
 * linq2db turns that into a single-row SELECT that runs at call time. No state is kept between
 * calls, and each lookup is an independent query on whatever connection owns the table. A missing
 * row yields null rather than an exception, so callers must check the result.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB;
using LinqToDB.Async;

namespace JaltaVex.Persistence.linq2db
{
    /// <summary>Provides extra methods for better and easier queries to the database.</summary>
    public static partial class ExtensionMethods
    {
        /// <summary>
        /// The key here is two columns, EventTimestamp and AuditEventId, and both must match.
        /// Passing the right id with a timestamp that differs from the stored value by even a tick
        /// finds nothing and returns null.
        /// </summary>
        public static Task<AuditEvent> FindAsync(this ITable<AuditEvent> table, DateTime eventTimestamp, long auditEventId, CancellationToken cancellationToken = default)
        {
            // The token is forwarded to linq2db, so cancelling it can abort the query; the task
            // then ends cancelled instead of completing with null.
            return table.FirstOrDefaultAsync(e => e.EventTimestamp == eventTimestamp && e.AuditEventId == auditEventId, cancellationToken);
        }

        /// <summary>
        /// Synchronous lookup by Uid: it blocks the calling thread until the database answers, and
        /// returns null when no row has that Uid.
        /// </summary>
        public static Audit Find(this ITable<Audit> table, long uid)
        {
            // FirstOrDefault adds no ORDER BY, so if Uid were not unique, which matching row comes
            // back would be left to the database; with a unique key at most one row can match.
            return table.FirstOrDefault(e => e.Uid == uid);
        }

        /// <summary>
        /// Same predicate as Find above, but the query runs asynchronously, so database errors
        /// surface when the returned task is awaited rather than when the method is called.
        /// </summary>
        public static Task<Audit> FindAsync(this ITable<Audit> table, long uid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }

        public static AvailableModuleProtocol Find(this ITable<AvailableModuleProtocol> table, long uid)
        {
            return table.FirstOrDefault(e => e.Uid == uid);
        }

        public static Task<AvailableModuleProtocol> FindAsync(this ITable<AvailableModuleProtocol> table, long uid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }

        /// <summary>
        /// The key is a string compared by SQL equality, so whether letter case matters depends on
        /// the column's collation rather than on .NET string rules.
        /// </summary>
        public static BackupStudyDeletionDate Find(this ITable<BackupStudyDeletionDate> table, string folderPathRef)
        {
            return table.FirstOrDefault(e => e.FolderPathRef == folderPathRef);
        }

        public static Task<BackupStudyDeletionDate> FindAsync(this ITable<BackupStudyDeletionDate> table, string folderPathRef, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.FolderPathRef == folderPathRef, cancellationToken);
        }

        public static BlobTierChangeEvent Find(this ITable<BlobTierChangeEvent> table, long uid)
        {
            return table.FirstOrDefault(e => e.Uid == uid);
        }

        public static Task<BlobTierChangeEvent> FindAsync(this ITable<BlobTierChangeEvent> table, long uid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }

        /// <summary>
        /// For example, Find(table, 42) sends a query for the first row whose BookableHoursDbid is
        /// 42; if no such row exists, the result is null.
        /// </summary>
        public static BookableHour Find(this ITable<BookableHour> table, long bookableHoursDbid)
        {
            return table.FirstOrDefault(e => e.BookableHoursDbid == bookableHoursDbid);
        }

        public static Task<BookableHour> FindAsync(this ITable<BookableHour> table, long bookableHoursDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.BookableHoursDbid == bookableHoursDbid, cancellationToken);
        }

        public static BookableHoursSchedule Find(this ITable<BookableHoursSchedule> table, long bookableHoursScheduleDbid)
        {
            return table.FirstOrDefault(e => e.BookableHoursScheduleDbid == bookableHoursScheduleDbid);
        }

        public static Task<BookableHoursSchedule> FindAsync(this ITable<BookableHoursSchedule> table, long bookableHoursScheduleDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.BookableHoursScheduleDbid == bookableHoursScheduleDbid, cancellationToken);
        }

        public static CachedViewerState Find(this ITable<CachedViewerState> table, long cachedViewerStateDbid)
        {
            return table.FirstOrDefault(e => e.CachedViewerStateDbid == cachedViewerStateDbid);
        }

        public static Task<CachedViewerState> FindAsync(this ITable<CachedViewerState> table, long cachedViewerStateDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.CachedViewerStateDbid == cachedViewerStateDbid, cancellationToken);
        }

        /// <summary>
        /// This and the next four Chatbot tables are each keyed by a single long Id, with one
        /// blocking and one asynchronous lookup apiece.
        /// </summary>
        public static ChatbotConversationFeedback Find(this ITable<ChatbotConversationFeedback> table, long id)
        {
            return table.FirstOrDefault(e => e.Id == id);
        }

        public static Task<ChatbotConversationFeedback> FindAsync(this ITable<ChatbotConversationFeedback> table, long id, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Id == id, cancellationToken);
        }

        public static ChatbotEscalation Find(this ITable<ChatbotEscalation> table, long id)
        {
            return table.FirstOrDefault(e => e.Id == id);
        }

        public static Task<ChatbotEscalation> FindAsync(this ITable<ChatbotEscalation> table, long id, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Id == id, cancellationToken);
        }

        public static ChatbotFeedback Find(this ITable<ChatbotFeedback> table, long id)
        {
            return table.FirstOrDefault(e => e.Id == id);
        }

        public static Task<ChatbotFeedback> FindAsync(this ITable<ChatbotFeedback> table, long id, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Id == id, cancellationToken);
        }

        public static ChatbotFeedbackContent Find(this ITable<ChatbotFeedbackContent> table, long id)
        {
            return table.FirstOrDefault(e => e.Id == id);
        }

        public static Task<ChatbotFeedbackContent> FindAsync(this ITable<ChatbotFeedbackContent> table, long id, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Id == id, cancellationToken);
        }

        public static ChatbotRequestMetric Find(this ITable<ChatbotRequestMetric> table, long id)
        {
            return table.FirstOrDefault(e => e.Id == id);
        }

        public static Task<ChatbotRequestMetric> FindAsync(this ITable<ChatbotRequestMetric> table, long id, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Id == id, cancellationToken);
        }

        /// <summary>
        /// Four-part key: a row matches only when Day, OrgId, RoleGroup and Topic all equal the
        /// arguments, so a row for the same day and org but another topic is not returned.
        /// </summary>
        public static ChatbotUsageDaily Find(this ITable<ChatbotUsageDaily> table, DateTime day, string orgId, string roleGroup, string topic)
        {
            // Day is compared for equality, not as a range, so the time component of the argument
            // counts: midnight and 10:30 on the same date are different values and will not match
            // each other.
            return table.FirstOrDefault(e => e.Day == day && e.OrgId == orgId && e.RoleGroup == roleGroup && e.Topic == topic);
        }

        /// <summary>
        /// Async twin of the four-part lookup. The arguments bind by position, and three of them
        /// are strings, so swapping two of them still compiles yet silently finds nothing.
        /// </summary>
        public static Task<ChatbotUsageDaily> FindAsync(this ITable<ChatbotUsageDaily> table, DateTime day, string orgId, string roleGroup, string topic, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Day == day && e.OrgId == orgId && e.RoleGroup == roleGroup && e.Topic == topic, cancellationToken);
        }

        /// <summary>
        /// Same as the four-part key minus Topic, so exactly Day, OrgId and RoleGroup decide the
        /// match.
        /// </summary>
        public static ChatbotUsageDailyOrg Find(this ITable<ChatbotUsageDailyOrg> table, DateTime day, string orgId, string roleGroup)
        {
            return table.FirstOrDefault(e => e.Day == day && e.OrgId == orgId && e.RoleGroup == roleGroup);
        }

        public static Task<ChatbotUsageDailyOrg> FindAsync(this ITable<ChatbotUsageDailyOrg> table, DateTime day, string orgId, string roleGroup, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Day == day && e.OrgId == orgId && e.RoleGroup == roleGroup, cancellationToken);
        }

        public static ClosingHour Find(this ITable<ClosingHour> table, long closingHoursDbid)
        {
            return table.FirstOrDefault(e => e.ClosingHoursDbid == closingHoursDbid);
        }

        public static Task<ClosingHour> FindAsync(this ITable<ClosingHour> table, long closingHoursDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.ClosingHoursDbid == closingHoursDbid, cancellationToken);
        }

        public static ClosingHoursSchedule Find(this ITable<ClosingHoursSchedule> table, long closingHoursScheduleDbid)
        {
            return table.FirstOrDefault(e => e.ClosingHoursScheduleDbid == closingHoursScheduleDbid);
        }

        public static Task<ClosingHoursSchedule> FindAsync(this ITable<ClosingHoursSchedule> table, long closingHoursScheduleDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.ClosingHoursScheduleDbid == closingHoursScheduleDbid, cancellationToken);
        }

        /// <summary>
        /// Country rows are found by their string code; a code that no row holds returns null.
        /// </summary>
        public static Country Find(this ITable<Country> table, string countryCode)
        {
            return table.FirstOrDefault(e => e.CountryCode == countryCode);
        }

        public static Task<Country> FindAsync(this ITable<Country> table, string countryCode, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.CountryCode == countryCode, cancellationToken);
        }

        /// <summary>
        /// Direction matters: the link stored as SourceMdbid 5 and TargetMdbid 9 is not found by
        /// Find(table, 9, 5), since each argument is bound to its own column.
        /// </summary>
        public static CrossOrgMpiLink Find(this ITable<CrossOrgMpiLink> table, long sourceMdbid, long targetMdbid)
        {
            return table.FirstOrDefault(e => e.SourceMdbid == sourceMdbid && e.TargetMdbid == targetMdbid);
        }

        public static Task<CrossOrgMpiLink> FindAsync(this ITable<CrossOrgMpiLink> table, long sourceMdbid, long targetMdbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.SourceMdbid == sourceMdbid && e.TargetMdbid == targetMdbid, cancellationToken);
        }

        /// <summary>
        /// The key column is CustomerProfileAppliedUid, not the Uid used by Audit or DbVersion, so
        /// the argument must be that column's value.
        /// </summary>
        public static CustomerProfilesAppliedState Find(this ITable<CustomerProfilesAppliedState> table, long customerProfileAppliedUid)
        {
            return table.FirstOrDefault(e => e.CustomerProfileAppliedUid == customerProfileAppliedUid);
        }

        public static Task<CustomerProfilesAppliedState> FindAsync(this ITable<CustomerProfilesAppliedState> table, long customerProfileAppliedUid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.CustomerProfileAppliedUid == customerProfileAppliedUid, cancellationToken);
        }

        public static CustomerProfilesManagedEntity Find(this ITable<CustomerProfilesManagedEntity> table, long customerProfileUid)
        {
            return table.FirstOrDefault(e => e.CustomerProfileUid == customerProfileUid);
        }

        public static Task<CustomerProfilesManagedEntity> FindAsync(this ITable<CustomerProfilesManagedEntity> table, long customerProfileUid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.CustomerProfileUid == customerProfileUid, cancellationToken);
        }

        public static DbVersion Find(this ITable<DbVersion> table, long uid)
        {
            return table.FirstOrDefault(e => e.Uid == uid);
        }

        public static Task<DbVersion> FindAsync(this ITable<DbVersion> table, long uid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }

        /// <summary>
        /// Synchronous lookup by MessageUid; it executes immediately and returns null when no
        /// message has that id.
        /// </summary>
        public static DicomMessage Find(this ITable<DicomMessage> table, long messageUid)
        {
            return table.FirstOrDefault(e => e.MessageUid == messageUid);
        }
    }
}
