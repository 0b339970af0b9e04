/*
 * Gives each of the listed linq2db tables a Find and a FindAsync extension that fetch one row by
 * the columns treated as its key. Every method builds an equality predicate from its arguments and
 * passes it to FirstOrDefault or FirstOrDefaultAsync, so linq2db turns it into a SQL query that
 * runs when the method is called. Within each pair, the sync and async methods use the same
 * predicate, so changing one without the other makes them disagree. No state is kept between
 * calls, and the methods can be called in any order.
 */
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace JaltaVex.Persistence.linq2db
{
    public static partial class ExtensionMethods
    {
        /// <summary>
        /// The table's row type picks the overload, so table.Find(x) binds here only for an ITable
        /// of OrgDataRoute. This table's key is a string, while OrgHl7Message and several others
        /// take a long.
        /// </summary>
        public static Models.OrgDataRoute Find(this LinqToDB.ITable<Models.OrgDataRoute> table, string dbid)
        {
            // When no row matches, the result is the type's default, which is null when the model
            // is a class, and no exception is thrown. The query has no ordering, so if several
            // rows share the value, which one comes back is not fixed. The database evaluates the
            // string equality, so its collation decides case handling.
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        /// <summary>
        /// Returns linq2db's task without awaiting it, so query errors reach the caller through
        /// that task. If the token is omitted, the default is used and the query cannot be
        /// cancelled.
        /// </summary>
        public static Task<Models.OrgDataRoute> FindAsync(this LinqToDB.ITable<Models.OrgDataRoute> table, string dbid, CancellationToken cancellationToken = default(CancellationToken))
        {
            // The method is called by its full static name rather than as an extension. This binds
            // to linq2db's FirstOrDefaultAsync even when another imported namespace offers a
            // method with the same name and shape.
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.Dbid == dbid, cancellationToken);
        }

        /// <summary>
        /// A row matches only when all four columns equal the arguments. The two short parameters
        /// accept int constants that fit in range, but an int variable needs an explicit cast.
        /// </summary>
        public static Models.OrgGlobalEntitySetting Find(this LinqToDB.ITable<Models.OrgGlobalEntitySetting> table, string orgId, short globalEntityType, string globalEntityCode, short relationship)
        {
            return table.FirstOrDefault(e => e.OrgId == orgId && e.GlobalEntityType == globalEntityType && e.GlobalEntityCode == globalEntityCode && e.Relationship == relationship);
        }

        /// <summary>
        /// Uses the same four-column predicate as the synchronous overload above, with the token
        /// passed straight through to the query.
        /// </summary>
        public static Task<Models.OrgGlobalEntitySetting> FindAsync(this LinqToDB.ITable<Models.OrgGlobalEntitySetting> table, string orgId, short globalEntityType, string globalEntityCode, short relationship, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.OrgId == orgId && e.GlobalEntityType == globalEntityType && e.GlobalEntityCode == globalEntityCode && e.Relationship == relationship, cancellationToken);
        }

        /// <summary>
        /// The key is a long, so an int argument widens to it implicitly. The sync and async
        /// overloads for OrgInstitutionReportTag, OrgPeerReviewSetting and OrgTag below take a long
        /// Dbid in the same way.
        /// </summary>
        public static Models.OrgHl7Message Find(this LinqToDB.ITable<Models.OrgHl7Message> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static Task<Models.OrgHl7Message> FindAsync(this LinqToDB.ITable<Models.OrgHl7Message> table, long dbid, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.Dbid == dbid, cancellationToken);
        }

        /// <summary>
        /// This table and the other Id-keyed tables filter on Id rather than Dbid. Which column
        /// serves as the lookup key differs per table, so check the model before reusing a pattern
        /// from another pair.
        /// </summary>
        public static Models.OrgHtmlOrderTemplate Find(this LinqToDB.ITable<Models.OrgHtmlOrderTemplate> table, string id)
        {
            return table.FirstOrDefault(e => e.Id == id);
        }

        public static Task<Models.OrgHtmlOrderTemplate> FindAsync(this LinqToDB.ITable<Models.OrgHtmlOrderTemplate> table, string id, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.Id == id, cancellationToken);
        }

        public static Models.OrgHtmlReportTemplate Find(this LinqToDB.ITable<Models.OrgHtmlReportTemplate> table, string id)
        {
            return table.FirstOrDefault(e => e.Id == id);
        }

        public static Task<Models.OrgHtmlReportTemplate> FindAsync(this LinqToDB.ITable<Models.OrgHtmlReportTemplate> table, string id, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.Id == id, cancellationToken);
        }

        /// <summary>
        /// Dbid is a string for this table, as it is for OrgDataRoute and OrgSetting. The same
        /// column name is a long for other tables, so a numeric value needs converting before the
        /// call.
        /// </summary>
        public static Models.OrgInstitutionAddress Find(this LinqToDB.ITable<Models.OrgInstitutionAddress> table, string dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static Task<Models.OrgInstitutionAddress> FindAsync(this LinqToDB.ITable<Models.OrgInstitutionAddress> table, string dbid, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.Dbid == dbid, cancellationToken);
        }

        public static Models.OrgInstitutionReportTag Find(this LinqToDB.ITable<Models.OrgInstitutionReportTag> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static Task<Models.OrgInstitutionReportTag> FindAsync(this LinqToDB.ITable<Models.OrgInstitutionReportTag> table, long dbid, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.Dbid == dbid, cancellationToken);
        }

        /// <summary>
        /// All three parameters are strings in the order orgId, institutionId, userName. Swapped
        /// arguments still compile, but they silently find a different row or none at all.
        /// </summary>
        public static Models.OrgInstitutionUserSlot Find(this LinqToDB.ITable<Models.OrgInstitutionUserSlot> table, string orgId, string institutionId, string userName)
        {
            return table.FirstOrDefault(e => e.OrgId == orgId && e.InstitutionId == institutionId && e.UserName == userName);
        }

        public static Task<Models.OrgInstitutionUserSlot> FindAsync(this LinqToDB.ITable<Models.OrgInstitutionUserSlot> table, string orgId, string institutionId, string userName, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.OrgId == orgId && e.InstitutionId == institutionId && e.UserName == userName, cancellationToken);
        }

        public static Models.OrgInstitution Find(this LinqToDB.ITable<Models.OrgInstitution> table, string id)
        {
            return table.FirstOrDefault(e => e.Id == id);
        }

        public static Task<Models.OrgInstitution> FindAsync(this LinqToDB.ITable<Models.OrgInstitution> table, string id, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.Id == id, cancellationToken);
        }

        /// <summary>
        /// Filters on the long Uid column. The OrgStudyReportTemplate pair below uses Uid the same
        /// way.
        /// </summary>
        public static Models.OrgModuleSetting Find(this LinqToDB.ITable<Models.OrgModuleSetting> table, long uid)
        {
            return table.FirstOrDefault(e => e.Uid == uid);
        }

        public static Task<Models.OrgModuleSetting> FindAsync(this LinqToDB.ITable<Models.OrgModuleSetting> table, long uid, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.Uid == uid, cancellationToken);
        }

        public static Models.OrgNode Find(this LinqToDB.ITable<Models.OrgNode> table, string id)
        {
            return table.FirstOrDefault(e => e.Id == id);
        }

        public static Task<Models.OrgNode> FindAsync(this LinqToDB.ITable<Models.OrgNode> table, string id, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.Id == id, cancellationToken);
        }

        /// <summary>
        /// The key column carries the table's own name rather than a generic Dbid or Id, so the
        /// lambda names OrgPpIntegrationDbid directly. OrgQualityConcernType and OrgStatus follow
        /// the same pattern.
        /// </summary>
        public static Models.OrgPpIntegration Find(this LinqToDB.ITable<Models.OrgPpIntegration> table, long orgPpIntegrationDbid)
        {
            return table.FirstOrDefault(e => e.OrgPpIntegrationDbid == orgPpIntegrationDbid);
        }

        public static Task<Models.OrgPpIntegration> FindAsync(this LinqToDB.ITable<Models.OrgPpIntegration> table, long orgPpIntegrationDbid, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.OrgPpIntegrationDbid == orgPpIntegrationDbid, cancellationToken);
        }

        public static Models.OrgPeerReviewSetting Find(this LinqToDB.ITable<Models.OrgPeerReviewSetting> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static Task<Models.OrgPeerReviewSetting> FindAsync(this LinqToDB.ITable<Models.OrgPeerReviewSetting> table, long dbid, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.Dbid == dbid, cancellationToken);
        }

        /// <summary>
        /// The permission id comes first and the org id second, the opposite of
        /// OrgGlobalEntitySetting and OrgInstitutionUserSlot, which take orgId first. Both values
        /// are strings, so reversing them compiles and quietly misses.
        /// </summary>
        public static Models.OrgPermission Find(this LinqToDB.ITable<Models.OrgPermission> table, string permissionId, string orgId)
        {
            return table.FirstOrDefault(e => e.PermissionId == permissionId && e.OrgId == orgId);
        }

        /// <summary>
        /// Uses the same parameter order as the synchronous overload, permission id then org id,
        /// before the optional token.
        /// </summary>
        public static Task<Models.OrgPermission> FindAsync(this LinqToDB.ITable<Models.OrgPermission> table, string permissionId, string orgId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.PermissionId == permissionId && e.OrgId == orgId, cancellationToken);
        }

        public static Models.OrgQualityConcernType Find(this LinqToDB.ITable<Models.OrgQualityConcernType> table, long qualityConcernTypeDbid)
        {
            return table.FirstOrDefault(e => e.QualityConcernTypeDbid == qualityConcernTypeDbid);
        }

        public static Task<Models.OrgQualityConcernType> FindAsync(this LinqToDB.ITable<Models.OrgQualityConcernType> table, long qualityConcernTypeDbid, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.QualityConcernTypeDbid == qualityConcernTypeDbid, cancellationToken);
        }

        /// <summary>
        /// Looks up by a single string column named for the observation row. The key type and
        /// column name are the only differences from the other single-key pairs.
        /// </summary>
        public static Models.OrgRisStudyOb Find(this LinqToDB.ITable<Models.OrgRisStudyOb> table, string orgRisStudyObsId)
        {
            return table.FirstOrDefault(e => e.OrgRisStudyObsId == orgRisStudyObsId);
        }

        public static Task<Models.OrgRisStudyOb> FindAsync(this LinqToDB.ITable<Models.OrgRisStudyOb> table, string orgRisStudyObsId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.OrgRisStudyObsId == orgRisStudyObsId, cancellationToken);
        }

        /// <summary>
        /// The pattern is the same as the pair above, with OrgRisStudyOrderId as the string key.
        /// Null handling and duplicate handling come from FirstOrDefault, as in the Find for
        /// OrgDataRoute.
        /// </summary>
        public static Models.OrgRisStudyOrder Find(this LinqToDB.ITable<Models.OrgRisStudyOrder> table, string orgRisStudyOrderId)
        {
            return table.FirstOrDefault(e => e.OrgRisStudyOrderId == orgRisStudyOrderId);
        }

        public static Task<Models.OrgRisStudyOrder> FindAsync(this LinqToDB.ITable<Models.OrgRisStudyOrder> table, string orgRisStudyOrderId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.OrgRisStudyOrderId == orgRisStudyOrderId, cancellationToken);
        }

        /// <summary>
        /// OrgSetting keys on a string Dbid, whereas OrgTag at the end of the class keys on a long
        /// Dbid. A call with the wrong type therefore fails to compile instead of mismatching at
        /// runtime.
        /// </summary>
        public static Models.OrgSetting Find(this LinqToDB.ITable<Models.OrgSetting> table, string dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static Task<Models.OrgSetting> FindAsync(this LinqToDB.ITable<Models.OrgSetting> table, string dbid, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.Dbid == dbid, cancellationToken);
        }

        /// <summary>
        /// Takes the long OrgStatusDbid column as the key. An int status value can be passed
        /// without a cast.
        /// </summary>
        public static Models.OrgStatus Find(this LinqToDB.ITable<Models.OrgStatus> table, long orgStatusDbid)
        {
            return table.FirstOrDefault(e => e.OrgStatusDbid == orgStatusDbid);
        }

        public static Task<Models.OrgStatus> FindAsync(this LinqToDB.ITable<Models.OrgStatus> table, long orgStatusDbid, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.OrgStatusDbid == orgStatusDbid, cancellationToken);
        }

        /// <summary>
        /// The study identifier comes before orgId, and both are strings, so the compiler cannot
        /// catch their order. A row matches only when both columns equal the arguments.
        /// </summary>
        public static Models.OrgStudyOuid Find(this LinqToDB.ITable<Models.OrgStudyOuid> table, string studyOuid, string orgId)
        {
            return table.FirstOrDefault(e => e.StudyOuid == studyOuid && e.OrgId == orgId);
        }

        /// <summary>
        /// Shares the two-column predicate of the synchronous overload. The token defaults to none,
        /// so cancellation only happens when a caller supplies one.
        /// </summary>
        public static Task<Models.OrgStudyOuid> FindAsync(this LinqToDB.ITable<Models.OrgStudyOuid> table, string studyOuid, string orgId, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.StudyOuid == studyOuid && e.OrgId == orgId, cancellationToken);
        }

        /// <summary>
        /// Uses the long Uid key, the same shape as the OrgModuleSetting pair.
        /// </summary>
        public static Models.OrgStudyReportTemplate Find(this LinqToDB.ITable<Models.OrgStudyReportTemplate> table, long uid)
        {
            return table.FirstOrDefault(e => e.Uid == uid);
        }

        public static Task<Models.OrgStudyReportTemplate> FindAsync(this LinqToDB.ITable<Models.OrgStudyReportTemplate> table, long uid, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.Uid == uid, cancellationToken);
        }

        /// <summary>
        /// This is the last single-key pair, filtering on a long Dbid. An absent row yields the
        /// default rather than an error.
        /// </summary>
        public static Models.OrgTag Find(this LinqToDB.ITable<Models.OrgTag> table, long dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        /// <summary>
        /// This is the asynchronous form of the OrgTag lookup. It passes the token through and
        /// returns linq2db's task directly.
        /// </summary>
        public static Task<Models.OrgTag> FindAsync(this LinqToDB.ITable<Models.OrgTag> table, long dbid, CancellationToken cancellationToken = default(CancellationToken))
        {
            return LinqToDB.Async.AsyncExtensions.FirstOrDefaultAsync(table, e => e.Dbid == dbid, cancellationToken);
        }
    }
}
