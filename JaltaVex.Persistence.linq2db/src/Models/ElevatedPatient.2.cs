/*
 * Pairs an Mpi id with a patient id and lists the studies attached to that pairing.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class ElevatedPatient
    {
        public long Mdbid { get; set; }
        public long Pdbid { get; set; }

        public Mpi Mpi { get; set; }
        public Patient Pdb { get; set; }
        public IEnumerable<Study> Studies { get; set; }
    }
}
