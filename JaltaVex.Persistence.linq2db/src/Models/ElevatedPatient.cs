/*
 * Links one Mdbid to one Pdbid, both required longs, with Mpi and Pdb references and a collection
 * of Study rows.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ElevatedPatient
    {
        public long Mdbid { get; set; }
        public long Pdbid { get; set; }

        // Navigation properties
        public Mpi Mpi { get; set; }
        public Patient Pdb { get; set; }
        public IEnumerable<Study> Studies { get; set; }
    }
}
