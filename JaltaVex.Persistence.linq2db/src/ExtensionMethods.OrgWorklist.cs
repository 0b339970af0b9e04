/*
 * Fetches one OrgWorklist row by its string OrgWorklistDbid, through a blocking Find and an
 * awaitable FindAsync with the same comparison.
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
        public static OrgWorklist Find(this ITable<OrgWorklist> table, string orgWorklistDbid)
        {
            // Compares the whole string and returns null when nothing matches.
            return table.FirstOrDefault(e => e.OrgWorklistDbid == orgWorklistDbid);
        }
        public static async Task<OrgWorklist> FindAsync(this ITable<OrgWorklist> table, string orgWorklistDbid, CancellationToken cancellationToken = default)
        {
            // Same comparison awaited, and it can be cancelled through the token.
            return await table.FirstOrDefaultAsync(e => e.OrgWorklistDbid == orgWorklistDbid, cancellationToken);
        }
    }
}
