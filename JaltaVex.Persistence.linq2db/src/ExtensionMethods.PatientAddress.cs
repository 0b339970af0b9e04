/*
 * Fetches one PatientAddress row by its long PatientAddressDbid, with Find blocking the caller and
 * FindAsync returning a task for the same query.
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
        public static PatientAddress Find(this ITable<PatientAddress> table, long patientAddressDbid)
        {
            // Null is returned when no address row has that id, so check the result before reading
            // it.
            return table.FirstOrDefault(e => e.PatientAddressDbid == patientAddressDbid);
        }
        public static async Task<PatientAddress> FindAsync(this ITable<PatientAddress> table, long patientAddressDbid, CancellationToken cancellationToken = default)
        {
            // The awaited version, and cancelling the token stops the database call.
            return await table.FirstOrDefaultAsync(e => e.PatientAddressDbid == patientAddressDbid, cancellationToken);
        }
    }
}
