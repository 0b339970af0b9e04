/*
 * Links two Mpi records through SourceMdbid and TargetMdbid, with a short LinkType, a confirmation
 * flag and creation data.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class CrossOrgMpiLink
    {
        public long SourceMdbid { get; set; }
        public long TargetMdbid { get; set; }
        public short LinkType { get; set; }
        public bool IsConfirmed { get; set; }
        public DateTime DateCreated { get; set; }
        public string CreatedBy { get; set; }

        // Navigation properties
        public Mpi SourceMpi { get; set; }
        /// <summary>
        /// Both references have type Mpi, so SourceMpi and TargetMpi are told apart only by which
        /// property holds them.
        /// </summary>
        public Mpi TargetMpi { get; set; }
    }
}
