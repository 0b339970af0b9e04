/*
 * Reads one PatientDocument row by its long PatientDocumentDbid, through a blocking Find and an
 * awaitable FindAsync sharing one filter.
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
        public static PatientDocument Find(this ITable<PatientDocument> table, long patientDocumentDbid)
        {
            // Null comes back when no document row has that id, so callers must handle that case.
            return table.FirstOrDefault(e => e.PatientDocumentDbid == patientDocumentDbid);
        }
        public static async Task<PatientDocument> FindAsync(this ITable<PatientDocument> table, long patientDocumentDbid, CancellationToken cancellationToken = default)
        {
            // The asynchronous form, and cancelling the token stops the query before it completes.
            return await table.FirstOrDefaultAsync(e => e.PatientDocumentDbid == patientDocumentDbid, cancellationToken);
        }
    }
}
