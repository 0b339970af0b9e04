/*
 * Looks up one OrgRisStudyOrder row by its string OrgRisStudyOrderId: Find blocks until the
 * database answers, and FindAsync returns a task for the same query.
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
        public static OrgRisStudyOrder Find(this ITable<OrgRisStudyOrder> table, string orgRisStudyOrderId)
        {
            // Null comes back when no row carries that id, so callers must check it before use.
            return table.FirstOrDefault(e => e.OrgRisStudyOrderId == orgRisStudyOrderId);
        }
        public static async Task<OrgRisStudyOrder> FindAsync(this ITable<OrgRisStudyOrder> table, string orgRisStudyOrderId, CancellationToken cancellationToken = default)
        {
            // Passing the token lets a caller abandon the lookup before a row arrives.
            return await table.FirstOrDefaultAsync(e => e.OrgRisStudyOrderId == orgRisStudyOrderId, cancellationToken);
        }
    }
}
