/*
 * Reads one OrgTag row by its long Dbid in blocking and asynchronous forms that share one filter.
 */
using LinqToDB;
using LinqToDB.Async;
using JaltaVex.Persistence.linq2db.Models;
using System.Threading.Tasks;
using System.Threading;
using System.Linq;

namespace JaltaVex.Persistence.linq2db
{
    public static partial class ExtensionMethods
    {
        public static OrgTag Find(this ITable<OrgTag> table, long dbid)
        {
            // A null result means no tag row has this Dbid.
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }
        public static async Task<OrgTag> FindAsync(this ITable<OrgTag> table, long dbid, CancellationToken cancellationToken = default)
        {
            // Asynchronous twin of Find, and the token lets the caller cancel the query.
            return await table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }
    }
}
