/*
 * Adds key lookups to linq2db tables of study, report, subscription, symbol, folder and allocation
 * records. Each method filters one table on the columns passed in and returns the first matching
 * row, or the type's default value when nothing matches. Most record types get a blocking Find and
 * an awaitable FindAsync with the same filter. The async version forwards the caller's
 * cancellation token to linq2db's FirstOrDefaultAsync. The methods share no state and need no call
 * order; each call issues its own single-row query through the table's data context.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using LinqToDB;
using LinqToDB.Async;

namespace JaltaVex.Persistence.linq2db
{
    public static partial class ExtensionMethods
    {
        /// <summary>
        /// Awaits the row whose long Dbid equals the argument, or the default value when none
        /// exists. The token goes to linq2db, so cancelling it ends the await with an exception
        /// rather than a default result; leaving it as default means the query cannot be cancelled.
        /// </summary>
        public static async Task<Models.StudyQuarantine> FindAsync(this ITable<Models.StudyQuarantine> table, long dbid, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }

        /// <summary>
        /// Blocking lookup by disease-code id: the calling thread waits for the database round
        /// trip, so code that is already asynchronous should use the FindAsync overload below.
        /// </summary>
        public static Models.StudyReportDiseaseCode Find(this ITable<Models.StudyReportDiseaseCode> table, long studyReportDiseaseCodeDbid)
        {
            return table.FirstOrDefault(e => e.StudyReportDiseaseCodeDbid == studyReportDiseaseCodeDbid);
        }

        /// <summary>
        /// Same filter as the blocking overload, translated by linq2db into a query limited to one
        /// row and awaited without holding the thread.
        /// </summary>
        public static async Task<Models.StudyReportDiseaseCode> FindAsync(this ITable<Models.StudyReportDiseaseCode> table, long studyReportDiseaseCodeDbid, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.StudyReportDiseaseCodeDbid == studyReportDiseaseCodeDbid, cancellationToken);
        }

        /// <summary>
        /// Here Dbid is a string, not a long as on the quarantine and study-type tables, so the
        /// match is a string equality in SQL. Whether letter case matters follows the column's
        /// collation, not C# rules.
        /// </summary>
        public static Models.StudyReportSnapShot Find(this ITable<Models.StudyReportSnapShot> table, string dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static async Task<Models.StudyReportSnapShot> FindAsync(this ITable<Models.StudyReportSnapShot> table, string dbid, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }

        /// <summary>
        /// Looks a report up by its string ReportId; an unknown id yields the default value rather
        /// than throwing.
        /// </summary>
        public static Models.StudyReport Find(this ITable<Models.StudyReport> table, string reportId)
        {
            return table.FirstOrDefault(e => e.ReportId == reportId);
        }

        public static async Task<Models.StudyReport> FindAsync(this ITable<Models.StudyReport> table, string reportId, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.ReportId == reportId, cancellationToken);
        }

        /// <summary>
        /// Both parts of the key must match. For example, studyDbid 42 with reportId "R1" finds the
        /// row (42, "R1") but not (42, "R2") or (7, "R1").
        /// </summary>
        public static Models.StudyReportsJoin Find(this ITable<Models.StudyReportsJoin> table, long studyDbid, string reportId)
        {
            return table.FirstOrDefault(e => e.StudyDbid == studyDbid && e.ReportId == reportId);
        }

        public static async Task<Models.StudyReportsJoin> FindAsync(this ITable<Models.StudyReportsJoin> table, long studyDbid, string reportId, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid && e.ReportId == reportId, cancellationToken);
        }

        /// <summary>
        /// Filters on StudyDbid alone and applies no ordering. The result is predictable only while
        /// at most one row per study exists; otherwise the database decides which matching row
        /// comes back first.
        /// </summary>
        public static Models.StudyS3BackupMigration Find(this ITable<Models.StudyS3BackupMigration> table, long studyDbid)
        {
            return table.FirstOrDefault(e => e.StudyDbid == studyDbid);
        }

        public static async Task<Models.StudyS3BackupMigration> FindAsync(this ITable<Models.StudyS3BackupMigration> table, long studyDbid, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid, cancellationToken);
        }

        /// <summary>
        /// The byte serviceType allows values from 0 to 255. A caller holding an int variable must
        /// cast it, while an in-range constant converts implicitly.
        /// </summary>
        public static Models.StudySecondOpinionStatus Find(this ITable<Models.StudySecondOpinionStatus> table, long studyDbid, byte serviceType)
        {
            return table.FirstOrDefault(e => e.StudyDbid == studyDbid && e.ServiceType == serviceType);
        }

        /// <summary>
        /// Awaitable form of the study and service-type lookup, with the same two-column filter and
        /// cancellation forwarded to the query.
        /// </summary>
        public static async Task<Models.StudySecondOpinionStatus> FindAsync(this ITable<Models.StudySecondOpinionStatus> table, long studyDbid, byte serviceType, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid && e.ServiceType == serviceType, cancellationToken);
        }

        /// <summary>
        /// Snapshot rows are keyed by a string SnapShotId, compared with SQL string equality.
        /// </summary>
        public static Models.StudySnapShot Find(this ITable<Models.StudySnapShot> table, string snapShotId)
        {
            return table.FirstOrDefault(e => e.SnapShotId == snapShotId);
        }

        public static async Task<Models.StudySnapShot> FindAsync(this ITable<Models.StudySnapShot> table, string snapShotId, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.SnapShotId == snapShotId, cancellationToken);
        }

        /// <summary>
        /// Looks up a study-modality link by its own id, not by the study it belongs to.
        /// </summary>
        public static Models.StudyStudyModality Find(this ITable<Models.StudyStudyModality> table, long studyStudyModalityDbid)
        {
            return table.FirstOrDefault(e => e.StudyStudyModalityDbid == studyStudyModalityDbid);
        }

        public static async Task<Models.StudyStudyModality> FindAsync(this ITable<Models.StudyStudyModality> table, long studyStudyModalityDbid, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.StudyStudyModalityDbid == studyStudyModalityDbid, cancellationToken);
        }

        /// <summary>
        /// Study-type link rows are found by their long Dbid alone.
        /// </summary>
        public static Models.StudyStudyType Find(this ITable<Models.StudyStudyType> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static async Task<Models.StudyStudyType> FindAsync(this ITable<Models.StudyStudyType> table, long dbid, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }

        /// <summary>
        /// Three-part key: the organisation, the study's string identifier and the user name must
        /// all be equal. A null or mismatched user name yields the default value even when a row
        /// exists for that organisation and study.
        /// </summary>
        public static Models.StudyThreadUser Find(this ITable<Models.StudyThreadUser> table, string orgId, string studyOuid, string userName)
        {
            return table.FirstOrDefault(e => e.OrgId == orgId && e.StudyOuid == studyOuid && e.UserName == userName);
        }

        public static async Task<Models.StudyThreadUser> FindAsync(this ITable<Models.StudyThreadUser> table, string orgId, string studyOuid, string userName, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.StudyOuid == studyOuid && e.UserName == userName, cancellationToken);
        }

        /// <summary>
        /// Uses the same organisation and study pair as the thread-user lookup above, minus the
        /// user name, so it finds the thread itself.
        /// </summary>
        public static Models.StudyThread Find(this ITable<Models.StudyThread> table, string orgId, string studyOuid)
        {
            return table.FirstOrDefault(e => e.OrgId == orgId && e.StudyOuid == studyOuid);
        }

        public static async Task<Models.StudyThread> FindAsync(this ITable<Models.StudyThread> table, string orgId, string studyOuid, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.StudyOuid == studyOuid, cancellationToken);
        }

        /// <summary>
        /// Finds a study type by its id; this queries the StudyType table, not the StudyStudyType
        /// link table searched above.
        /// </summary>
        public static Models.StudyType Find(this ITable<Models.StudyType> table, long studyTypeDbid)
        {
            return table.FirstOrDefault(e => e.StudyTypeDbid == studyTypeDbid);
        }

        public static async Task<Models.StudyType> FindAsync(this ITable<Models.StudyType> table, long studyTypeDbid, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.StudyTypeDbid == studyTypeDbid, cancellationToken);
        }

        /// <summary>
        /// The notification id and the target user name together pick one delivery of a
        /// notification; the id alone could match rows for several users.
        /// </summary>
        public static Models.StudyUserNotification Find(this ITable<Models.StudyUserNotification> table, long studyNotificationId, string targetUserName)
        {
            return table.FirstOrDefault(e => e.StudyNotificationId == studyNotificationId && e.TargetUserName == targetUserName);
        }

        public static async Task<Models.StudyUserNotification> FindAsync(this ITable<Models.StudyUserNotification> table, long studyNotificationId, string targetUserName, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.StudyNotificationId == studyNotificationId && e.TargetUserName == targetUserName, cancellationToken);
        }

        /// <summary>
        /// Same study and service-type filter as the second-opinion status lookup, applied to the
        /// report-visibility table instead.
        /// </summary>
        public static Models.StudyUserStudyReportVisibility Find(this ITable<Models.StudyUserStudyReportVisibility> table, long studyDbid, byte serviceType)
        {
            return table.FirstOrDefault(e => e.StudyDbid == studyDbid && e.ServiceType == serviceType);
        }

        public static async Task<Models.StudyUserStudyReportVisibility> FindAsync(this ITable<Models.StudyUserStudyReportVisibility> table, long studyDbid, byte serviceType, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid && e.ServiceType == serviceType, cancellationToken);
        }

        /// <summary>
        /// Study users are found by a long Dbid; the row returned is the one with exactly that id,
        /// or the default value.
        /// </summary>
        public static Models.StudyUser Find(this ITable<Models.StudyUser> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static async Task<Models.StudyUser> FindAsync(this ITable<Models.StudyUser> table, long dbid, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }

        /// <summary>
        /// Subscription details are keyed by a long Uid compared for equality in SQL.
        /// </summary>
        public static Models.SubscriptionDetail Find(this ITable<Models.SubscriptionDetail> table, long uid)
        {
            return table.FirstOrDefault(e => e.Uid == uid);
        }

        public static async Task<Models.SubscriptionDetail> FindAsync(this ITable<Models.SubscriptionDetail> table, long uid, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }

        /// <summary>
        /// Packages use a string Id, so the match follows the database's string comparison and
        /// collation.
        /// </summary>
        public static Models.SubscriptionPackage Find(this ITable<Models.SubscriptionPackage> table, string id)
        {
            return table.FirstOrDefault(e => e.Id == id);
        }

        public static async Task<Models.SubscriptionPackage> FindAsync(this ITable<Models.SubscriptionPackage> table, string id, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.Id == id, cancellationToken);
        }

        /// <summary>
        /// Filters on Uid with no ordering; only a unique Uid guarantees the same row on every
        /// call.
        /// </summary>
        public static Models.Subscription Find(this ITable<Models.Subscription> table, long uid)
        {
            return table.FirstOrDefault(e => e.Uid == uid);
        }

        public static async Task<Models.Subscription> FindAsync(this ITable<Models.Subscription> table, long uid, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }

        /// <summary>
        /// Symbols are looked up by Name; the result is the first row with that exact name as the
        /// database compares it.
        /// </summary>
        public static Models.Symbol Find(this ITable<Models.Symbol> table, string name)
        {
            return table.FirstOrDefault(e => e.Name == name);
        }

        public static async Task<Models.Symbol> FindAsync(this ITable<Models.Symbol> table, string name, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.Name == name, cancellationToken);
        }

        /// <summary>
        /// Virtual folders are keyed by a string SystemVirtualFolderId and matched by SQL string
        /// equality.
        /// </summary>
        public static Models.SystemVirtualFolder Find(this ITable<Models.SystemVirtualFolder> table, string systemVirtualFolderId)
        {
            return table.FirstOrDefault(e => e.SystemVirtualFolderId == systemVirtualFolderId);
        }

        public static async Task<Models.SystemVirtualFolder> FindAsync(this ITable<Models.SystemVirtualFolder> table, string systemVirtualFolderId, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.SystemVirtualFolderId == systemVirtualFolderId, cancellationToken);
        }

        /// <summary>
        /// Finds the auto-allocation job through its AllocationDbid column, so the argument is an
        /// allocation id, not a job id.
        /// </summary>
        public static Models.TrAutoAllocationJob Find(this ITable<Models.TrAutoAllocationJob> table, long allocationDbid)
        {
            return table.FirstOrDefault(e => e.AllocationDbid == allocationDbid);
        }

        /// <summary>
        /// Awaitable job lookup by allocation id, with cancellation passed through to the query.
        /// </summary>
        public static async Task<Models.TrAutoAllocationJob> FindAsync(this ITable<Models.TrAutoAllocationJob> table, long allocationDbid, CancellationToken cancellationToken = default)
        {
            return await table.FirstOrDefaultAsync(e => e.AllocationDbid == allocationDbid, cancellationToken);
        }

        /// <summary>
        /// Blocking lookup of an allocation by its own id; the result is the default value when no
        /// allocation has that id.
        /// </summary>
        public static Models.TeleradiologyAllocation Find(this ITable<Models.TeleradiologyAllocation> table, long teleradiologyAllocationDbid)
        {
            return table.FirstOrDefault(e => e.TeleradiologyAllocationDbid == teleradiologyAllocationDbid);
        }
    }
}
