/*
 * Looks up one PatientContactNum row by its long PatientContactNumDbid, either blocking until the
 * database replies or returning a task for the same filter.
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
        public static PatientContactNum Find(this ITable<PatientContactNum> table, long patientContactNumDbid)
        {
            // Yields the first matching row, or null when the id is not present.
            return table.FirstOrDefault(e => e.PatientContactNumDbid == patientContactNumDbid);
        }
        public static async Task<PatientContactNum> FindAsync(this ITable<PatientContactNum> table, long patientContactNumDbid, CancellationToken cancellationToken = default)
        {
            // Awaitable twin of Find, and cancelling the token ends the pending read.
            return await table.FirstOrDefaultAsync(e => e.PatientContactNumDbid == patientContactNumDbid, cancellationToken);
        }
    }
}
