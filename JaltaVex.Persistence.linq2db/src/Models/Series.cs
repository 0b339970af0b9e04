/*
 * Property bag describing one image series: identifiers, acquisition and dose parameters kept as
 * nullable numbers or text, compression and backup flags, and links to its study, images and
 * volumes. It has no behaviour, and StudyDbid is not tied to StudyDb here, so changing one means
 * changing the other by hand. Nullable members let unknown differ from zero, while non-nullable
 * ones such as EntityStatus and CompressionState read 0 and false when never set.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models;

public class Series
{
    public long SeriesUid { get; set; }

    public string SeriesId { get; set; }

    public string SeriesOuid { get; set; }

    public long StudyDbid { get; set; }

    /// <summary>
    /// Null means no series date is known; Study.StDate, by contrast, cannot be null.
    /// </summary>
    public DateTime? SeDate { get; set; }

    public string Modality { get; set; }

    public string SeDesc { get; set; }

    public string Bodypart { get; set; }

    public DateTime? InsertDate { get; set; }

    public DateTime? UpdateDate { get; set; }

    public string AcqDevice { get; set; }

    public int EntityStatus { get; set; }

    public string EnergyWindowName { get; set; }

    public double? CountsAccumulated { get; set; }

    public double? ActualFrameDuration { get; set; }

    public string ContrastBolusAgentNumber { get; set; }

    public string ConvolutionKernel { get; set; }

    public double? EchoTrainLength { get; set; }

    public double? RepetitionTime { get; set; }

    public double? EchoTime { get; set; }

    public string ReceiveCoilName { get; set; }

    public double? SliceThickness { get; set; }

    public double? Kvp { get; set; }

    public double? XRayTubeCurrent { get; set; }

    public string MagneticFieldStrength { get; set; }

    /// <summary>
    /// Kept as text rather than a time value, so nothing is parsed or validated when it is
    /// assigned.
    /// </summary>
    public string RadiopharmaceuticalStartTime { get; set; }

    public double? SuvPhilipsFactor { get; set; }

    public double? DecayFactor { get; set; }

    public double? RadionuclideHalfLife { get; set; }

    public double? RadionuclideTotalDose { get; set; }

    public string DcmUnits { get; set; }

    public string CorrectedImage { get; set; }

    public string DecayCorrection { get; set; }

    public double? DecayTime { get; set; }

    public bool? IsSuvParamsAccepted { get; set; }

    public double? ActivityConcentrationPhilipsFactor { get; set; }

    public string Radiopharmaceutical { get; set; }

    /// <summary>
    /// Weight and size are strings, not numbers, so any arithmetic needs an explicit parse by the
    /// caller.
    /// </summary>
    public string SePatientsWeight { get; set; }

    public string SePatientsSize { get; set; }

    public bool CompressionState { get; set; }

    public DateTime? CompressionStateChanged { get; set; }

    public bool SkipVolumeCreation { get; set; }

    public DateTime? CompressionStateExpire { get; set; }

    public bool CompressionStateProcessing { get; set; }

    public int? ZipCheckerStatus { get; set; }

    /// <summary>
    /// Nullable byte here, while Study uses a non-nullable byte for the same-named flag; code
    /// copying between the two must decide what null becomes.
    /// </summary>
    public byte? IsBackupSecondaryStorage { get; set; }

    public bool IsBackupSecondaryStorageProcessing { get; set; }

    /// <summary>
    /// Raw byte array with no structure imposed by this class; null when unset.
    /// </summary>
    public byte[] CompressedSeriesImageHeaders { get; set; }

    public byte? IsAzureCloudBackupSecondaryStorage { get; set; }

    public byte? IsS3CloudBackupSecondaryStorage { get; set; }

    /// <summary>
    /// Collection navigations have no initializer, so they are null rather than empty until
    /// assigned; check for null before enumerating.
    /// </summary>
    public IEnumerable<Image> Images { get; set; }

    public GalmeRenSeriesInfo GalmeRenSeriesInfo { get; set; }

    public IEnumerable<SeriesImage> SeriesImages { get; set; }

    public Study StudyDb { get; set; }

    public IEnumerable<Volume> Volumes { get; set; }
}
