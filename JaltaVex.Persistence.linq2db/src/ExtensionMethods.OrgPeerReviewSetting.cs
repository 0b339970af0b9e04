/*
 * Looks up one OrgPeerReviewSetting row by its long Dbid, and only an asynchronous form is offered
 * here.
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
        public static async Task<OrgPeerReviewSetting> FindAsync(this ITable<OrgPeerReviewSetting> table, long dbid, CancellationToken cancellationToken = default)
        {
            // The task yields null when no row has that Dbid, and cancelling the token stops the
            // query.
            return await table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }
    }
}
