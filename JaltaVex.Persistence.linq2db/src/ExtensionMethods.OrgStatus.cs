/*
 * Reads one OrgStatus row by its long OrgStatusDbid, giving callers a blocking Find and an
 * awaitable FindAsync over the same filter.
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
        public static OrgStatus Find(this ITable<OrgStatus> table, long orgStatusDbid)
        {
            // Returns null rather than throwing when no row has that OrgStatusDbid.
            return table.FirstOrDefault(e => e.OrgStatusDbid == orgStatusDbid);
        }
        public static async Task<OrgStatus> FindAsync(this ITable<OrgStatus> table, long orgStatusDbid, CancellationToken cancellationToken = default)
        {
            // The token is passed through, so cancelling it stops the pending read.
            return await table.FirstOrDefaultAsync(e => e.OrgStatusDbid == orgStatusDbid, cancellationToken);
        }
    }
}
