/*
 * Links a source and a target Mpi by their ids, with a numeric link type, a confirmed flag, and
 * who created the link and when.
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

        public Mpi SourceMpi { get; set; }
        public Mpi TargetMpi { get; set; }
    }
}
