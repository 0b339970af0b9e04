/*
 * Looks up one OrgWorklistUser row by its string Dbid, blocking in Find and returning a task in
 * FindAsync.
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
        public static OrgWorklistUser Find(this ITable<OrgWorklistUser> table, string dbid)
        {
            // Returns the first row whose Dbid equals dbid, or null if there is none.
            return table.FirstOrDefault(e => e.Dbid == dbid);
        }
        public static async Task<OrgWorklistUser> FindAsync(this ITable<OrgWorklistUser> table, string dbid, CancellationToken cancellationToken = default)
        {
            // Awaited form of Find, and cancelling the token abandons the read.
            return await table.FirstOrDefaultAsync(e => e.Dbid == dbid, cancellationToken);
        }
    }
}
