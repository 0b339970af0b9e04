/*
 * Reads one OrgQualityConcernType row keyed by its long QualityConcernTypeDbid, either blocking
 * the caller or returning a task, with both running the same equality filter.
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
        public static OrgQualityConcernType Find(this ITable<OrgQualityConcernType> table, long qualityConcernTypeDbid)
        {
            // The lambda is turned into the query the database runs, so only the first matching
            // row is read, and null comes back when none exists.
            return table.FirstOrDefault(e => e.QualityConcernTypeDbid == qualityConcernTypeDbid);
        }
        public static async Task<OrgQualityConcernType> FindAsync(this ITable<OrgQualityConcernType> table, long qualityConcernTypeDbid, CancellationToken cancellationToken = default)
        {
            // The awaited form of Find, and cancelling the token ends it early.
            return await table.FirstOrDefaultAsync(e => e.QualityConcernTypeDbid == qualityConcernTypeDbid, cancellationToken);
        }
    }
}
