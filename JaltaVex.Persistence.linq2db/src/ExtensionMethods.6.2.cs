/*
 * Gives key-based lookups on linq2db tables. Each extension method builds an equality predicate
 * over one or two columns and hands it to FirstOrDefault or FirstOrDefaultAsync, and linq2db turns
 * that into one SQL query against the table the ITable came from. Most lookups come in sync and
 * async pairs that share the same filter; the async form adds an optional CancellationToken that
 * goes straight to the query. No state is kept between calls, and each call runs its own query on
 * whatever connection backs the table. When no row matches, the result is null and no exception is
 * thrown.
 */
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB;
using LinqToDB.Async;
using System;
using System.Linq;
using System.Threading.Tasks;
using System.Threading;

namespace JaltaVex.Persistence.linq2db
{
    public static partial class ExtensionMethods
    {
        /// <summary>
        /// A row matches only when both columns are equal. For example, group G with user name "x"
        /// will not return a row stored as G with "y". The query has no ordering, so if several
        /// rows matched, SQL does not fix which one comes back first.
        /// </summary>
        public static PermissionsGroupsUser Find(this ITable<PermissionsGroupsUser> table, Guid groupUid, string userName)
            => table.FirstOrDefault(e =>
                e.GroupUid == groupUid &&
                e.UserName == userName);

        /// <summary>
        /// Same filter as the synchronous overload, but awaited. The token goes into the query
        /// execution so a caller can abandon a slow lookup; the task completes with null when
        /// nothing matches.
        /// </summary>
        public static Task<PermissionsGroupsUser> FindAsync(this ITable<PermissionsGroupsUser> table, Guid groupUid, string userName, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.GroupUid == groupUid &&
                e.UserName == userName, cancellationToken);

        /// <summary>
        /// The key is compared as a plain long, so zero or a negative value is just another value.
        /// It returns null unless a row actually holds it.
        /// </summary>
        public static PostProcessingJobDatum Find(this ITable<PostProcessingJobDatum> table, long dbid)
            => table.FirstOrDefault(e =>
                e.Dbid == dbid);

        /// <summary>
        /// Mirrors the synchronous Dbid lookup. The token defaults to none, so callers that omit it
        /// cannot cancel the query.
        /// </summary>
        public static Task<PostProcessingJobDatum> FindAsync(this ITable<PostProcessingJobDatum> table, long dbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.Dbid == dbid, cancellationToken);

        public static PostProcessingJob Find(this ITable<PostProcessingJob> table, long dbid)
            => table.FirstOrDefault(e =>
                e.Dbid == dbid);

        public static Task<PostProcessingJob> FindAsync(this ITable<PostProcessingJob> table, long dbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.Dbid == dbid, cancellationToken);

        /// <summary>
        /// Filters on PreparationDbid alone, so the argument must be that column's value and not a
        /// row number or index.
        /// </summary>
        public static Preparation Find(this ITable<Preparation> table, long preparationDbid)
            => table.FirstOrDefault(e =>
                e.PreparationDbid == preparationDbid);

        public static Task<Preparation> FindAsync(this ITable<Preparation> table, long preparationDbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.PreparationDbid == preparationDbid, cancellationToken);

        /// <summary>
        /// SeriesUid is compared as a long, so callers holding the identifier in another form must
        /// convert it first; no conversion happens here.
        /// </summary>
        public static GalmeRenSeriesInfo Find(this ITable<GalmeRenSeriesInfo> table, long seriesUid)
            => table.FirstOrDefault(e =>
                e.SeriesUid == seriesUid);

        public static Task<GalmeRenSeriesInfo> FindAsync(this ITable<GalmeRenSeriesInfo> table, long seriesUid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.SeriesUid == seriesUid, cancellationToken);

        /// <summary>
        /// Looks up by Pid alone. A missing row gives null, so callers must check for it before
        /// reading permission fields.
        /// </summary>
        public static GalmeRenUserSlotSitePermission Find(this ITable<GalmeRenUserSlotSitePermission> table, long pid)
            => table.FirstOrDefault(e =>
                e.Pid == pid);

        public static Task<GalmeRenUserSlotSitePermission> FindAsync(this ITable<GalmeRenUserSlotSitePermission> table, long pid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.Pid == pid, cancellationToken);

        /// <summary>
        /// Both parameters are long, so swapping procedureDbid and preparationDbid still compiles
        /// but searches the wrong columns and usually yields null. Argument order must follow the
        /// signature.
        /// </summary>
        public static ProcedurePreparation Find(this ITable<ProcedurePreparation> table, long procedureDbid, long preparationDbid)
            => table.FirstOrDefault(e =>
                e.ProcedureDbid == procedureDbid &&
                e.PreparationDbid == preparationDbid);

        public static Task<ProcedurePreparation> FindAsync(this ITable<ProcedurePreparation> table, long procedureDbid, long preparationDbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.ProcedureDbid == procedureDbid &&
                e.PreparationDbid == preparationDbid, cancellationToken);

        /// <summary>
        /// The same swap risk applies: procedure first, then resource. Both must match for a row to
        /// be returned.
        /// </summary>
        public static ProcedureResource Find(this ITable<ProcedureResource> table, long procedureDbid, long resourceDbid)
            => table.FirstOrDefault(e =>
                e.ProcedureDbid == procedureDbid &&
                e.ResourceDbid == resourceDbid);

        public static Task<ProcedureResource> FindAsync(this ITable<ProcedureResource> table, long procedureDbid, long resourceDbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.ProcedureDbid == procedureDbid &&
                e.ResourceDbid == resourceDbid, cancellationToken);

        /// <summary>
        /// Procedure id comes first and the safety question id second. Reversing them compiles
        /// silently because both are long.
        /// </summary>
        public static ProcedureSafetyQuestion Find(this ITable<ProcedureSafetyQuestion> table, long procedureDbid, long safetyQuestionDbid)
            => table.FirstOrDefault(e =>
                e.ProcedureDbid == procedureDbid &&
                e.SafetyQuestionDbid == safetyQuestionDbid);

        public static Task<ProcedureSafetyQuestion> FindAsync(this ITable<ProcedureSafetyQuestion> table, long procedureDbid, long safetyQuestionDbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.ProcedureDbid == procedureDbid &&
                e.SafetyQuestionDbid == safetyQuestionDbid, cancellationToken);

        /// <summary>
        /// Single-column Dbid lookup. Equality is evaluated by the database, not in memory, so the
        /// whole table is not loaded.
        /// </summary>
        public static ProcedureSpeciality Find(this ITable<ProcedureSpeciality> table, long dbid)
            => table.FirstOrDefault(e =>
                e.Dbid == dbid);

        public static Task<ProcedureSpeciality> FindAsync(this ITable<ProcedureSpeciality> table, long dbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.Dbid == dbid, cancellationToken);

        /// <summary>
        /// Matches on ProcedureDbid only, the same column name that the composite lookups above use
        /// as their first key.
        /// </summary>
        public static Procedure Find(this ITable<Procedure> table, long procedureDbid)
            => table.FirstOrDefault(e =>
                e.ProcedureDbid == procedureDbid);

        public static Task<Procedure> FindAsync(this ITable<Procedure> table, long procedureDbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.ProcedureDbid == procedureDbid, cancellationToken);

        public static RadSpecialtyType Find(this ITable<RadSpecialtyType> table, long dbid)
            => table.FirstOrDefault(e =>
                e.Dbid == dbid);

        public static Task<RadSpecialtyType> FindAsync(this ITable<RadSpecialtyType> table, long dbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.Dbid == dbid, cancellationToken);

        /// <summary>
        /// Matches on Uid as a long. Null means no audio row with that id exists in this table.
        /// </summary>
        public static RadpairDictatedAudio Find(this ITable<RadpairDictatedAudio> table, long uid)
            => table.FirstOrDefault(e =>
                e.Uid == uid);

        public static Task<RadpairDictatedAudio> FindAsync(this ITable<RadpairDictatedAudio> table, long uid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.Uid == uid, cancellationToken);

        /// <summary>
        /// Filters on the ReasonDbid column of this table. A ReasonDbid taken from the
        /// reject-assign table below is not guaranteed to refer to the same row here.
        /// </summary>
        public static ReasonsForReport Find(this ITable<ReasonsForReport> table, long reasonDbid)
            => table.FirstOrDefault(e =>
                e.ReasonDbid == reasonDbid);

        public static Task<ReasonsForReport> FindAsync(this ITable<ReasonsForReport> table, long reasonDbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.ReasonDbid == reasonDbid, cancellationToken);

        public static RejectAssignReason Find(this ITable<RejectAssignReason> table, long reasonDbid)
            => table.FirstOrDefault(e =>
                e.ReasonDbid == reasonDbid);

        public static Task<RejectAssignReason> FindAsync(this ITable<RejectAssignReason> table, long reasonDbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.ReasonDbid == reasonDbid, cancellationToken);

        /// <summary>
        /// The long id is compared to RejectedStudyReportingAuditDbid exactly. There is no range or
        /// prefix matching.
        /// </summary>
        public static RejectedStudyReportingAudit Find(this ITable<RejectedStudyReportingAudit> table, long rejectedStudyReportingAuditDbid)
            => table.FirstOrDefault(e =>
                e.RejectedStudyReportingAuditDbid == rejectedStudyReportingAuditDbid);

        public static Task<RejectedStudyReportingAudit> FindAsync(this ITable<RejectedStudyReportingAudit> table, long rejectedStudyReportingAuditDbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.RejectedStudyReportingAuditDbid == rejectedStudyReportingAuditDbid, cancellationToken);

        public static ReportSendAudit Find(this ITable<ReportSendAudit> table, long dbid)
            => table.FirstOrDefault(e =>
                e.Dbid == dbid);

        public static Task<ReportSendAudit> FindAsync(this ITable<ReportSendAudit> table, long dbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.Dbid == dbid, cancellationToken);

        /// <summary>
        /// Mixes a string and a long. The modality string is sent as a query parameter and compared
        /// in SQL, so whether case matters depends on the database column, not on .NET string
        /// comparison.
        /// </summary>
        public static ResourceModality Find(this ITable<ResourceModality> table, string modality, long resourceDbid)
            => table.FirstOrDefault(e =>
                e.Modality == modality &&
                e.ResourceDbid == resourceDbid);

        public static Task<ResourceModality> FindAsync(this ITable<ResourceModality> table, string modality, long resourceDbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.Modality == modality &&
                e.ResourceDbid == resourceDbid, cancellationToken);

        /// <summary>
        /// Both keys are strings, so passing type where orgId is expected compiles and quietly
        /// searches the wrong columns. A row must match both the organization and the type.
        /// </summary>
        public static ResourceType Find(this ITable<ResourceType> table, string orgId, string type)
            => table.FirstOrDefault(e =>
                e.OrgId == orgId &&
                e.Type == type);

        /// <summary>
        /// Async twin of the org and type lookup, with the same two-string order and the same need
        /// for both values to match.
        /// </summary>
        public static Task<ResourceType> FindAsync(this ITable<ResourceType> table, string orgId, string type, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.OrgId == orgId &&
                e.Type == type, cancellationToken);

        public static Resource Find(this ITable<Resource> table, long resourceDbid)
            => table.FirstOrDefault(e =>
                e.ResourceDbid == resourceDbid);

        public static Task<Resource> FindAsync(this ITable<Resource> table, long resourceDbid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.ResourceDbid == resourceDbid, cancellationToken);

        /// <summary>
        /// Role names are compared in SQL, so case and trailing-space handling follow the column's
        /// collation rather than C# equality. For example, "Admin" and "admin" may or may not
        /// match.
        /// </summary>
        public static Role Find(this ITable<Role> table, string roleName)
            => table.FirstOrDefault(e =>
                e.RoleName == roleName);

        public static Task<Role> FindAsync(this ITable<Role> table, string roleName, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.RoleName == roleName, cancellationToken);

        /// <summary>
        /// Uid lookup. Like the others, it runs one query per call, so calling it in a loop issues
        /// one round trip per id.
        /// </summary>
        public static ScotItem Find(this ITable<ScotItem> table, long uid)
            => table.FirstOrDefault(e =>
                e.Uid == uid);

        public static Task<ScotItem> FindAsync(this ITable<ScotItem> table, long uid, CancellationToken cancellationToken = default)
            => table.FirstOrDefaultAsync(e =>
                e.Uid == uid, cancellationToken);

        /// <summary>
        /// Blocks the calling thread until the query returns, because it uses the synchronous
        /// FirstOrDefault. It still returns null when no row has that Dbid.
        /// </summary>
        public static SmsDestination Find(this ITable<SmsDestination> table, long dbid)
            => table.FirstOrDefault(e =>
                e.Dbid == dbid);
    }
}
