/*
 * Finds one OrgStudyOuid row by study OUID and org id together, blocking in Find and returning a
 * task in FindAsync.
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
        public static OrgStudyOuid Find(this ITable<OrgStudyOuid> table, string studyOuid, string orgId)
        {
            // Both parts of the pair must match, so a study OUID stored only under another org id
            // gives null.
            return table.FirstOrDefault(e => e.StudyOuid == studyOuid && e.OrgId == orgId);
        }
        public static async Task<OrgStudyOuid> FindAsync(this ITable<OrgStudyOuid> table, string studyOuid, string orgId, CancellationToken cancellationToken = default)
        {
            // Same two-column test run asynchronously, and it can be cancelled through the token.
            return await table.FirstOrDefaultAsync(e => e.StudyOuid == studyOuid && e.OrgId == orgId, cancellationToken);
        }
    }
}
