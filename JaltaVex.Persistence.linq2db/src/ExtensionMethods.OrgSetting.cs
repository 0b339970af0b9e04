/*
 * Fetches one OrgSetting row whose Dbid, a string here, equals the given value, in blocking and
 * awaitable forms.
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
        public static OrgSetting Find(this ITable<OrgSetting> table, string dbid)
        {
            // Yields the first row matching dbid, or null when none does.
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }
        public static async Task<OrgSetting> FindAsync(this ITable<OrgSetting> table, string dbid, CancellationToken cancellationToken = default)
        {
            // Same filter as Find, awaited, and the token can cancel the query.
            return await table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }
    }
}
