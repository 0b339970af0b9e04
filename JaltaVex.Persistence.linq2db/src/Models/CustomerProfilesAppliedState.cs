/*
 * Records one applied version per SourceSite. AppliedTimestamp is required while DeployedTimestamp
 * may be null. VersionNumber is a string, so "10" sorts before "9" as text.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class CustomerProfilesAppliedState
    {
        public long CustomerProfileAppliedUid { get; set; }
        public string SourceSite { get; set; }
        public string VersionNumber { get; set; }
        public string VersionHash { get; set; }
        public DateTime? DeployedTimestamp { get; set; }
        public DateTime AppliedTimestamp { get; set; }
    }
}
