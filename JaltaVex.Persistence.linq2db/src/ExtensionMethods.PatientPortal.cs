/*
 * Fetches one PatientPortal row whose PatientDbid equals the given long value, with blocking and
 * awaitable forms over the same filter.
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
        public static PatientPortal Find(this ITable<PatientPortal> table, long patientDbid)
        {
            // Returns the first matching row, or null when none has this PatientDbid.
            return table.FirstOrDefault(e => e.PatientDbid == patientDbid);
        }
        public static async Task<PatientPortal> FindAsync(this ITable<PatientPortal> table, long patientDbid, CancellationToken cancellationToken = default)
        {
            // Awaited form of Find, and cancelling the token abandons the read.
            return await table.FirstOrDefaultAsync(e => e.PatientDbid == patientDbid, cancellationToken);
        }
    }
}
