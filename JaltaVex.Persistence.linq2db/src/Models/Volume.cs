/*
 * Plain data model for a volume row, holding scalar columns, compressed byte payloads and
 * navigation properties to its images and owning series.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class Volume
{
    public string VolumeUid { get; set; }

    public int EntityStatus { get; set; }

    public int VolumizerProgress { get; set; }

    public DateTime? AcquisitionDate { get; set; }

    /// <summary>
    /// Nullable int and double columns may be absent, while non-nullable ones default to zero when
    /// unset.
    /// </summary>
    public int? NrImages { get; set; }

    public int? ImageNumber { get; set; }

    public int? LastImageNumber { get; set; }

    public int? VolumeType { get; set; }

    public long SeriesUid { get; set; }

    public long VolumeDbid { get; set; }

    public string MultiframeDimIndex { get; set; }

    public double? MinSliceDistance { get; set; }

    public double? MaxSliceDistance { get; set; }

    /// <summary>
    /// Held as raw bytes, and this class does no compression or decompression itself.
    /// </summary>
    public byte[] CompressedSopInstanceUiDs { get; set; }

    public DateTime? PetAcqDateTime { get; set; }

    public byte[] CompressedTruncatedVolume { get; set; }

    public short? DbTruncatedVolumeVersion { get; set; }

    public IEnumerable<Image> Images { get; set; }

    public Series SeriesU { get; set; }
}
