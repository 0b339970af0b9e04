/*
 * Looks up one OrgStudyReportTemplate row by its long Uid, either blocking or as an awaitable
 * task.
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
        public static OrgStudyReportTemplate Find(this ITable<OrgStudyReportTemplate> table, long uid)
        {
            // FirstOrDefault limits the read to one row and returns null when no Uid matches.
            return table.FirstOrDefault(e => e.Uid == uid);
        }
        public static async Task<OrgStudyReportTemplate> FindAsync(this ITable<OrgStudyReportTemplate> table, long uid, CancellationToken cancellationToken = default)
        {
            // Awaits the same lookup, and cancelling the token stops it.
            return await table.FirstOrDefaultAsync(e => e.Uid == uid, cancellationToken);
        }
    }
}
