using LinqToDB;
using JaltaVex.Persistence.linq2db.Models;
using System.Linq;

namespace JaltaVex.Persistence.linq2db
{
    public static partial class ExtensionMethods
    {
        /// <summary>
        /// Blocks until the query returns; null if no match.
        /// </summary>
        public static PatientPortalLinkedRecord Find(this ITable<PatientPortalLinkedRecord> table, long patientPortalLinkedRecordDbid)
        {
            return table.FirstOrDefault(e => e.PatientPortalLinkedRecordDbid == patientPortalLinkedRecordDbid);
        }
    }
}
