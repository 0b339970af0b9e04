/*
 * Adds key lookups to linq2db ITable<T> tables of study-related models. Each Find filters the
 * table on one key column, or on several joined by AND, and returns the first matching row or
 * default. Each FindAsync builds the same filter and returns linq2db's task, taking an optional
 * cancellation token. Because the lambdas are expression trees on a queryable table, linq2db turns
 * each filter into the WHERE clause of a single database query instead of loading rows into
 * memory. The methods keep no state and need no call order; the data connection behind the table
 * runs the query.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB;
using LinqToDB.Async;

namespace JaltaVex.Persistence.linq2db
{
    public static partial class ExtensionMethods
    {
        /// <summary>
        /// Looks up a StudyNode by its Dbid column and returns the first matching row, or default
        /// when no row has that value; a default result is not an error.
        /// </summary>
        public static StudyNode Find(this ITable<StudyNode> table, long dbid)
        {
            // There is no OrderBy, so if several rows share the value, the database decides which
            // one comes back.
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }
        
        /// <summary>
        /// Returns linq2db's task directly without awaiting it, and passes the token through so
        /// cancelling it can stop the pending query.
        /// </summary>
        public static Task<StudyNode> FindAsync(this ITable<StudyNode> table, long dbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }
        
        
        /// <summary>
        /// StudyNote uses the same single-column Dbid match, with the same first-row-or-default
        /// result.
        /// </summary>
        public static StudyNote Find(this ITable<StudyNote> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }
        
        /// <summary>
        /// Async form of the StudyNote lookup, with the same Dbid condition.
        /// </summary>
        public static Task<StudyNote> FindAsync(this ITable<StudyNote> table, long dbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }
        
        
        /// <summary>
        /// StudyNotesTag is also matched on Dbid.
        /// </summary>
        public static StudyNotesTag Find(this ITable<StudyNotesTag> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }
        
        public static Task<StudyNotesTag> FindAsync(this ITable<StudyNotesTag> table, long dbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }
        
        
        /// <summary>
        /// The key column here is StudyNotificationDbid rather than Dbid, and the parameter is
        /// named after the column it is compared with.
        /// </summary>
        public static StudyNotification Find(this ITable<StudyNotification> table, long studyNotificationDbid)
        {
            return table.FirstOrDefault(e => e.StudyNotificationDbid == studyNotificationDbid);
        }
        
        /// <summary>
        /// Async form of the notification lookup; the token defaults to none when omitted.
        /// </summary>
        public static Task<StudyNotification> FindAsync(this ITable<StudyNotification> table, long studyNotificationDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.StudyNotificationDbid == studyNotificationDbid, cancellationToken);
        }
        
        
        /// <summary>
        /// StudyOrgArchiveBlobEventDetail is matched on StudyOrgArchiveLocationUid, so callers pass
        /// that location value, not a separate row id.
        /// </summary>
        public static StudyOrgArchiveBlobEventDetail Find(this ITable<StudyOrgArchiveBlobEventDetail> table, long studyOrgArchiveLocationUid)
        {
            return table.FirstOrDefault(e => e.StudyOrgArchiveLocationUid == studyOrgArchiveLocationUid);
        }
        
        public static Task<StudyOrgArchiveBlobEventDetail> FindAsync(this ITable<StudyOrgArchiveBlobEventDetail> table, long studyOrgArchiveLocationUid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.StudyOrgArchiveLocationUid == studyOrgArchiveLocationUid, cancellationToken);
        }
        
        
        /// <summary>
        /// Both this type and StudyOrgArchiveLocation further down are keyed by a Uid column.
        /// </summary>
        public static StudyOrgArchiveLocationBackupDeletionDate Find(this ITable<StudyOrgArchiveLocationBackupDeletionDate> table, long uid)
        {
            return table.FirstOrDefault(e => e.Uid == uid);
        }
        
        public static Task<StudyOrgArchiveLocationBackupDeletionDate> FindAsync(this ITable<StudyOrgArchiveLocationBackupDeletionDate> table, long uid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }
        
        
        /// <summary>
        /// StudyOrgArchiveLocationRehydration is matched on the same StudyOrgArchiveLocationUid
        /// column name as the blob event detail lookup above.
        /// </summary>
        public static StudyOrgArchiveLocationRehydration Find(this ITable<StudyOrgArchiveLocationRehydration> table, long studyOrgArchiveLocationUid)
        {
            return table.FirstOrDefault(e => e.StudyOrgArchiveLocationUid == studyOrgArchiveLocationUid);
        }
        
        public static Task<StudyOrgArchiveLocationRehydration> FindAsync(this ITable<StudyOrgArchiveLocationRehydration> table, long studyOrgArchiveLocationUid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.StudyOrgArchiveLocationUid == studyOrgArchiveLocationUid, cancellationToken);
        }
        
        
        /// <summary>
        /// Matches StudyOrgArchiveLocation on Uid and returns the first row or default.
        /// </summary>
        public static StudyOrgArchiveLocation Find(this ITable<StudyOrgArchiveLocation> table, long uid)
        {
            return table.FirstOrDefault(e => e.Uid == uid);
        }
        
        public static Task<StudyOrgArchiveLocation> FindAsync(this ITable<StudyOrgArchiveLocation> table, long uid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }
        
        
        /// <summary>
        /// StudyPrior and StudyQuarantine below both go back to the Dbid column.
        /// </summary>
        public static StudyPrior Find(this ITable<StudyPrior> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }
        
        public static Task<StudyPrior> FindAsync(this ITable<StudyPrior> table, long dbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }
        
        
        /// <summary>
        /// StudyQualityConcern is matched on QualityConcernDbid.
        /// </summary>
        public static StudyQualityConcern Find(this ITable<StudyQualityConcern> table, long qualityConcernDbid)
        {
            return table.FirstOrDefault(e => e.QualityConcernDbid == qualityConcernDbid);
        }
        
        public static Task<StudyQualityConcern> FindAsync(this ITable<StudyQualityConcern> table, long qualityConcernDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.QualityConcernDbid == qualityConcernDbid, cancellationToken);
        }
        
        
        public static StudyQuarantine Find(this ITable<StudyQuarantine> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }
        
        public static Task<StudyQuarantine> FindAsync(this ITable<StudyQuarantine> table, long dbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }
        
        
        /// <summary>
        /// StudyReportDiseaseCode is matched on its own StudyReportDiseaseCodeDbid column.
        /// </summary>
        public static StudyReportDiseaseCode Find(this ITable<StudyReportDiseaseCode> table, long studyReportDiseaseCodeDbid)
        {
            return table.FirstOrDefault(e => e.StudyReportDiseaseCodeDbid == studyReportDiseaseCodeDbid);
        }
        
        public static Task<StudyReportDiseaseCode> FindAsync(this ITable<StudyReportDiseaseCode> table, long studyReportDiseaseCodeDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.StudyReportDiseaseCodeDbid == studyReportDiseaseCodeDbid, cancellationToken);
        }
        
        
        /// <summary>
        /// The key is a string here. The database compares Dbid with the given text, so its string
        /// comparison rules decide what counts as a match.
        /// </summary>
        public static StudyReportSnapShot Find(this ITable<StudyReportSnapShot> table, string dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }
        
        /// <summary>
        /// Async form of the string-keyed snapshot lookup.
        /// </summary>
        public static Task<StudyReportSnapShot> FindAsync(this ITable<StudyReportSnapShot> table, string dbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }
        
        
        /// <summary>
        /// StudyReport is matched on the string ReportId column.
        /// </summary>
        public static StudyReport Find(this ITable<StudyReport> table, string reportId)
        {
            return table.FirstOrDefault(e => e.ReportId == reportId);
        }
        
        public static Task<StudyReport> FindAsync(this ITable<StudyReport> table, string reportId, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.ReportId == reportId, cancellationToken);
        }
        
        
        /// <summary>
        /// Composite key: StudyDbid and ReportId must both match in the same row. For example,
        /// studyDbid 5 with reportId "A" does not return a row holding 5 and "B".
        /// </summary>
        public static StudyReportsJoin Find(this ITable<StudyReportsJoin> table, long studyDbid, string reportId)
        {
            return table.FirstOrDefault(e => e.StudyDbid == studyDbid && e.ReportId == reportId);
        }
        
        /// <summary>
        /// Async form of the two-column report join lookup, with the same AND condition.
        /// </summary>
        public static Task<StudyReportsJoin> FindAsync(this ITable<StudyReportsJoin> table, long studyDbid, string reportId, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid && e.ReportId == reportId, cancellationToken);
        }
        
        
        /// <summary>
        /// StudyS3BackupMigration is matched on StudyDbid alone, so the argument is a study id, not
        /// a migration row id.
        /// </summary>
        public static StudyS3BackupMigration Find(this ITable<StudyS3BackupMigration> table, long studyDbid)
        {
            return table.FirstOrDefault(e => e.StudyDbid == studyDbid);
        }
        
        public static Task<StudyS3BackupMigration> FindAsync(this ITable<StudyS3BackupMigration> table, long studyDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid, cancellationToken);
        }
        
        
        /// <summary>
        /// Two-part key of StudyDbid and a byte ServiceType. The same studyDbid with a different
        /// serviceType selects a different row, if one exists.
        /// </summary>
        public static StudySecondOpinionStatus Find(this ITable<StudySecondOpinionStatus> table, long studyDbid, byte serviceType)
        {
            return table.FirstOrDefault(e => e.StudyDbid == studyDbid && e.ServiceType == serviceType);
        }
        
        /// <summary>
        /// Async form of the same two-column match, with the token forwarded to the query.
        /// </summary>
        public static Task<StudySecondOpinionStatus> FindAsync(this ITable<StudySecondOpinionStatus> table, long studyDbid, byte serviceType, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.StudyDbid == studyDbid && e.ServiceType == serviceType, cancellationToken);
        }
        
        
        /// <summary>
        /// StudySnapShot is matched on the string SnapShotId column.
        /// </summary>
        public static StudySnapShot Find(this ITable<StudySnapShot> table, string snapShotId)
        {
            return table.FirstOrDefault(e => e.SnapShotId == snapShotId);
        }
        
        public static Task<StudySnapShot> FindAsync(this ITable<StudySnapShot> table, string snapShotId, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.SnapShotId == snapShotId, cancellationToken);
        }
        
        
        /// <summary>
        /// StudyStudyModality is matched on StudyStudyModalityDbid.
        /// </summary>
        public static StudyStudyModality Find(this ITable<StudyStudyModality> table, long studyStudyModalityDbid)
        {
            return table.FirstOrDefault(e => e.StudyStudyModalityDbid == studyStudyModalityDbid);
        }
        
        public static Task<StudyStudyModality> FindAsync(this ITable<StudyStudyModality> table, long studyStudyModalityDbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.StudyStudyModalityDbid == studyStudyModalityDbid, cancellationToken);
        }
        
        
        /// <summary>
        /// StudyStudyType is matched on the plain Dbid column.
        /// </summary>
        public static StudyStudyType Find(this ITable<StudyStudyType> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }
        
        public static Task<StudyStudyType> FindAsync(this ITable<StudyStudyType> table, long dbid, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }
        
        
        /// <summary>
        /// Three string parts must all match in one row: orgId, studyOuid and userName. A row that
        /// agrees on only two of them is not returned.
        /// </summary>
        public static StudyThreadUser Find(this ITable<StudyThreadUser> table, string orgId, string studyOuid, string userName)
        {
            return table.FirstOrDefault(e => e.OrgId == orgId && e.StudyOuid == studyOuid && e.UserName == userName);
        }
        
        /// <summary>
        /// Async form of the three-column thread user lookup.
        /// </summary>
        public static Task<StudyThreadUser> FindAsync(this ITable<StudyThreadUser> table, string orgId, string studyOuid, string userName, CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.StudyOuid == studyOuid && e.UserName == userName, cancellationToken);
        }
        
        
        /// <summary>
        /// StudyThread is matched on the OrgId and StudyOuid columns, without a user name, and
        /// returns the first such row or default.
        /// </summary>
        public static StudyThread Find(this ITable<StudyThread> table, string orgId, string studyOuid)
        {
            return table.FirstOrDefault(e => e.OrgId == orgId && e.StudyOuid == studyOuid);
        }
    }
}
