/*
 * Holds a compressed viewer state for a study with a timestamp and an anonymized flag, and lists
 * the organisation and user records linked to it.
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
        /// A byte array; == compares references, so compare contents with SequenceEqual.
        /// </summary>
        public byte[] CompressedViewerStateJson { get; set; }

        public Study StudyDb { get; set; }
        public IEnumerable<OrgCachedViewerState> OrgCachedViewerStates { get; set; }
        public IEnumerable<UserCachedViewerState> UserCachedViewerStates { get; set; }
    }
}
