/*
 * Adds lookup helpers to linq2db tables of four entity types, each as a pair: a synchronous Find
 * and an asynchronous FindAsync that filter on the same key columns. Every method builds one
 * equality predicate over its arguments and hands it to FirstOrDefault or FirstOrDefaultAsync.
 * linq2db turns that into a query against the data connection behind the ITable. The methods share
 * no state. A missing row yields null. With several matches, the database picks the row, since no
 * ordering is applied.
 */
using System.Linq;
using LinqToDB.Async;

namespace JaltaVex.Persistence.linq2db
{
    public static partial class ExtensionMethods
    {
        /// <summary>
        /// Both ServiceName and MethodName must equal the arguments, so serviceName "A" with
        /// methodName "B" skips a row holding "A" and "C".
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.WcfOperationMetric Find(this LinqToDB.ITable<JaltaVex.Persistence.linq2db.Models.WcfOperationMetric> table, System.String serviceName, System.String methodName)
        {
            return table.FirstOrDefault(e => e.ServiceName == serviceName && e.MethodName == methodName);
        }

        /// <summary>
        /// Uses the same filter as Find. The token is passed through to linq2db, and the default
        /// token never cancels.
        /// </summary>
        public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.WcfOperationMetric> FindAsync(this LinqToDB.ITable<JaltaVex.Persistence.linq2db.Models.WcfOperationMetric> table, System.String serviceName, System.String methodName, System.Threading.CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.ServiceName == serviceName && e.MethodName == methodName, cancellationToken);
        }

        /// <summary>
        /// The key here is an Int64 Dbid, unlike the string Dbid of
        /// ObsoleteUserSlotSiteRestriction, so the two overloads take different argument types.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.XdsPublishedDocument Find(this LinqToDB.ITable<JaltaVex.Persistence.linq2db.Models.XdsPublishedDocument> table, System.Int64 dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.XdsPublishedDocument> FindAsync(this LinqToDB.ITable<JaltaVex.Persistence.linq2db.Models.XdsPublishedDocument> table, System.Int64 dbid, System.Threading.CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }

        /// <summary>
        /// Keyed on the pair of org id and user name, and both must match.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.ObsoleteEnableAssignedToMeVirtualFolderUserPermission Find(this LinqToDB.ITable<JaltaVex.Persistence.linq2db.Models.ObsoleteEnableAssignedToMeVirtualFolderUserPermission> table, System.String orgId, System.String userName)
        {
            return table.FirstOrDefault(e => e.OrgId == orgId && e.UserName == userName);
        }

        public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.ObsoleteEnableAssignedToMeVirtualFolderUserPermission> FindAsync(this LinqToDB.ITable<JaltaVex.Persistence.linq2db.Models.ObsoleteEnableAssignedToMeVirtualFolderUserPermission> table, System.String orgId, System.String userName, System.Threading.CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.UserName == userName, cancellationToken);
        }

        /// <summary>
        /// This Dbid is a string, compared by equality in the query.
        /// </summary>
        public static JaltaVex.Persistence.linq2db.Models.ObsoleteUserSlotSiteRestriction Find(this LinqToDB.ITable<JaltaVex.Persistence.linq2db.Models.ObsoleteUserSlotSiteRestriction> table, System.String dbid)
        {
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }

        public static System.Threading.Tasks.Task<JaltaVex.Persistence.linq2db.Models.ObsoleteUserSlotSiteRestriction> FindAsync(this LinqToDB.ITable<JaltaVex.Persistence.linq2db.Models.ObsoleteUserSlotSiteRestriction> table, System.String dbid, System.Threading.CancellationToken cancellationToken = default)
        {
            return table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }
    }
}
