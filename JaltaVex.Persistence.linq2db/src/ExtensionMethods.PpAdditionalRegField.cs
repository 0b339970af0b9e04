/*
 * Finds one PpAdditionalRegField row by org id together with a short field number, blocking in
 * Find and awaitable in FindAsync.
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
        public static PpAdditionalRegField Find(this ITable<PpAdditionalRegField> table, string orgId, short additionalRegField)
        {
            // Both values must match, so org id "A" with field 3 misses a row stored as "A" with
            // field 4 and returns null.
            return table.FirstOrDefault(e => e.OrgId == orgId && e.AdditionalRegField == additionalRegField);
        }
        public static async Task<PpAdditionalRegField> FindAsync(this ITable<PpAdditionalRegField> table, string orgId, short additionalRegField, CancellationToken cancellationToken = default)
        {
            // Same two-column filter awaited, and cancelling the token aborts the query.
            return await table.FirstOrDefaultAsync(e => e.OrgId == orgId && e.AdditionalRegField == additionalRegField, cancellationToken);
        }
    }
}
