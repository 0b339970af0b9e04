/*
 * Finds one OrgRisStudyOb row by its string OrgRisStudyObsId, synchronously or asynchronously,
 * using the same equality test.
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
        public static OrgRisStudyOb Find(this ITable<OrgRisStudyOb> table, string orgRisStudyObsId)
        {
            // Matching is string equality as the database compares it, and an id with no row
            // returns null.
            return table.FirstOrDefault(e => e.OrgRisStudyObsId == orgRisStudyObsId);
        }
        public static async Task<OrgRisStudyOb> FindAsync(this ITable<OrgRisStudyOb> table, string orgRisStudyObsId, CancellationToken cancellationToken = default)
        {
            // The returned task completes with null on no match, and cancelling the token aborts
            // it.
            return await table.FirstOrDefaultAsync(e => e.OrgRisStudyObsId == orgRisStudyObsId, cancellationToken);
        }
    }
}
