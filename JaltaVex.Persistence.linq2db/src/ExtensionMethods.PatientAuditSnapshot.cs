/*
 * Reads one PatientAuditSnapshot row by its long PatientSnapshotId, through a blocking Find and an
 * awaitable FindAsync that apply the same equality test.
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
        public static PatientAuditSnapshot Find(this ITable<PatientAuditSnapshot> table, long patientSnapshotId)
        {
            // Only the first row with that PatientSnapshotId is read, and null means no snapshot
            // matched.
            return table.FirstOrDefault(e => e.PatientSnapshotId == patientSnapshotId);
        }
        public static async Task<PatientAuditSnapshot> FindAsync(this ITable<PatientAuditSnapshot> table, long patientSnapshotId, CancellationToken cancellationToken = default)
        {
            // Same lookup without blocking, and the token lets the caller abandon the query.
            return await table.FirstOrDefaultAsync(e => e.PatientSnapshotId == patientSnapshotId, cancellationToken);
        }
    }
}
