/*
 * Looks up one PatientNote row by its long PatientNoteDbid, blocking in Find and returning a task
 * in FindAsync.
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
        public static PatientNote Find(this ITable<PatientNote> table, long patientNoteDbid)
        {
            // Yields the first note with that id, or null if none matches.
            return table.FirstOrDefault(e => e.PatientNoteDbid == patientNoteDbid);
        }
        public static async Task<PatientNote> FindAsync(this ITable<PatientNote> table, long patientNoteDbid, CancellationToken cancellationToken = default)
        {
            // Same lookup awaited, and the token lets the caller cancel it.
            return await table.FirstOrDefaultAsync(e => e.PatientNoteDbid == patientNoteDbid, cancellationToken);
        }
    }
}
