using System.Collections.Generic;

namespace JaltaVex.Persistence
{
    /// <summary>
    /// Represents the parameters from the first Image of a volume
    /// </summary>
    public class VolumeBrief
    {
        #region Properties

        /// <summary>
        /// Volume-level values are taken from the first image; ImagesBrief holds the per-image
        /// details.
        /// </summary>
        public string VolumeFileName { get; set; }

        public long? SeriesUID { get; set; }

        public List<ImageBrief> ImagesBrief { get; set; }

        public bool IsMarkedDeleted { get; set; }

        public Series ParentSeries { get; set; }

        public int ImagesCount { get; set; }

        /// <summary>
        /// Minimal slice distance between images
        /// </summary>
        public float MinSliceDistance { get; set; }

        /// <summary>
        /// Maximal slice distance between images
        /// </summary>
        public float MaxSliceDistance { get; set; }

        /// <summary>
        /// ErrorCode is an int with no defined meaning here; zero is simply the default when
        /// nothing sets it.
        /// </summary>
        public int ErrorCode { get; set; }        
        
        #endregion
    }
}
