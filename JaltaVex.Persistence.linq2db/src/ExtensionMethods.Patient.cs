/*
 * Reads one Patient row by its long PatientDbid, offering a blocking and an awaitable lookup with
 * the same filter.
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
        public static Patient Find(this ITable<Patient> table, long patientDbid)
        {
            // The equality filter runs in the database, so only a matching row is fetched, and
            // null comes back when it is absent.
            return table.FirstOrDefault(e => e.PatientDbid == patientDbid);
        }
        public static async Task<Patient> FindAsync(this ITable<Patient> table, long patientDbid, CancellationToken cancellationToken = default)
        {
            // Task form of Find, and the token can cancel it before a row arrives.
            return await table.FirstOrDefaultAsync(e => e.PatientDbid == patientDbid, cancellationToken);
        }
    }
}
