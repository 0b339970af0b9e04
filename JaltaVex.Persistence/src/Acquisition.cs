/*
 * Holds one acquisition's working state: its image briefs, its Volume entities, the
 * MinIPPZ/MaxIPPZ range and several flags. The constructor starts both lists empty, so callers can
 * add to them without null checks.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence
{
    public class Acquisition
    {
        public Acquisition()
        {
            SortedImagesBrief = new List<ImageBrief>();
            VolumesDB = new List<Volume>();
            IsSheared = false;
        }

        public string AcqID { get; set; }

        public long SeriesUID { get; set; }

        /// <summary>
        /// Both bounds stay null until set, and this class keeps no rule that MinIPPZ is below
        /// MaxIPPZ.
        /// </summary>
        public double? MaxIPPZ { get; set; }

        public double? MinIPPZ { get; set; }

        public int EntityStatus { get; set; }

        public List<ImageBrief> SortedImagesBrief { get; set; }

        public List<Volume> VolumesDB { get; set; }

        public bool IsMarkedDeleted { get; set; }

        public bool AreDBVolsInserted { get; set; }

        public bool IsSheared { get; set; }
    }
}
