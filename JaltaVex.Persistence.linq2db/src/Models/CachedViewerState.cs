/*
 * Stores a state for one StudyDbid as compressed bytes, together with a timestamp and an
 * anonymized flag. Org and user link collections hang off it.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class CachedViewerState
    {
        public long CachedViewerStateDbid { get; set; }
        public long StudyDbid { get; set; }
        public DateTime? TimeStamp { get; set; }
        public bool IsAnonymized { get; set; }
        /// <summary>
        /// Callers must undo the compression before reading the JSON, because the scheme is not set
        /// in this class.
        /// </summary>
        public byte[] CompressedViewerStateJson { get; set; }

        // Navigation properties
        public Study StudyDb { get; set; }
        public IEnumerable<OrgCachedViewerState> OrgCachedViewerStates { get; set; }
        public IEnumerable<UserCachedViewerState> UserCachedViewerStates { get; set; }
    }
}
