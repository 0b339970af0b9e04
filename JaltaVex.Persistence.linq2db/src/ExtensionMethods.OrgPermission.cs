/*
 * Fetches one OrgPermission row by the pair of permission id and org id, through a blocking Find
 * and an awaitable FindAsync that run the same filter.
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
        public static OrgPermission Find(this ITable<OrgPermission> table, string permissionId, string orgId)
        {
            // Both columns must match, so the same permission id under another org id gives null
            // rather than that row.
            return table.FirstOrDefault(e => e.PermissionId == permissionId && e.OrgId == orgId);
        }
        public static async Task<OrgPermission> FindAsync(this ITable<OrgPermission> table, string permissionId, string orgId, CancellationToken cancellationToken = default)
        {
            // Same AND filter as Find, awaited, and the token lets the caller abandon the pending
            // query.
            return await table.FirstOrDefaultAsync(e => e.PermissionId == permissionId && e.OrgId == orgId, cancellationToken);
        }
    }
}
