/*
 * Fetches one PatientDetail row whose PatientDbid equals the given long value, in a blocking and
 * an asynchronous form.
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
        public static PatientDetail Find(this ITable<PatientDetail> table, long patientDbid)
        {
            // Returns the first row with that PatientDbid, or null when there is none.
            return table.FirstOrDefault(e => e.PatientDbid == patientDbid);
        }
        public static async Task<PatientDetail> FindAsync(this ITable<PatientDetail> table, long patientDbid, CancellationToken cancellationToken = default)
        {
            // Same filter awaited, and the token allows the caller to cancel it.
            return await table.FirstOrDefaultAsync(e => e.PatientDbid == patientDbid, cancellationToken);
        }
    }
}
