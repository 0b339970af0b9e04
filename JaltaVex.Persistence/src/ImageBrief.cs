/*
 * Carries per-image attributes as plain settable properties, most of them strings or nullables so
 * an absent value stays null, and lets a caller clone one through DeepCopy. The copy receives
 * every property value, so reference-typed members end up shared between the two objects.
 */
using JaltaVex.Common;
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence
{
    /// <summary>
    /// This class is holding the parameters affecting on the pixel positioning in the space.    
    /// </summary>
    public class ImageBrief
    {
        #region Properties

        public long? SeriesUID { get; set; }
        public string ImageOUID { get; set; }       
        public string AcqNumber { get; set; }
        /// <summary>
        /// Rows and Columns are nullable, so an image without these values keeps null instead of 0.
        /// </summary>
        public int? Rows { get; set; }
        public int? Columns { get; set; }
        public string ImageType { get; set; }
        public string MediaStorageSopClassUid { get; set; }
        public string PhotometricInterpretation { get; set; }
        public string TransferSyntaxUID { get; set; }
        public string SliceLocation { get; set; }
        public string PixelSpacing { get; set; }
        public double? IPPZ { get; set; }
        public string IOP { get; set; }
        public string IPP { get; set; }
        public int? NumberOfFrames { get; set; }
        public double? SliceThickness { get; set; }
        public int? ImageNumber { get; set; }
        public double? AcquisitionTime { get; set; }
        public string PatientPosition { get; set; }
        public string VolumeFileName { get; set; }
        public bool IsVaildVolumeMultiFrame { get; set; }
        public DateTime? AcquisitionDate { get; set; }
        public string PatientOrientation { get; set; }
        public string ViewPosition { get; set; }
        /// <summary>
        /// Text kept beside the typed AcquisitionDate; the two are set independently and DeepCopy
        /// carries both.
        /// </summary>
        public string AcqDate { get; set; }        
        /// <summary>
        /// A byte, so values run 0 to 255 and an unset brief reads 0.
        /// </summary>
        public byte BitsAllocated { get; set; }
        public string Modality { get; set; }
        /// <summary>
        /// Not nullable: an unset brief holds DateTime.MinValue rather than null, so a null check
        /// cannot tell it is unset.
        /// </summary>
        public DateTime GEPrivateScanDateTime { get; set; }
        public string DCMUnits { get; set; }
        public string SoftwareVersion { get; set; }
        public string Manufacturer { get; set; }

        /// <summary>
        /// Indicator for hold information regarded to use of gzip compression
        /// </summary>
        public Dictionary<OrgArchiveLocationInfoType, bool> UseGzipDic { get; set; }
        #endregion

        #region Ctor && Public

        public ImageBrief DeepCopy()
        {
            // Property-by-property assignment: value types and nullables are copied, strings are
            // immutable so sharing them is harmless, but UseGzipDic is assigned by reference, so
            // adding or changing an entry in the copy's dictionary also changes the original's.
            ImageBrief newImageBrief = new ImageBrief()
            {
                ImageOUID=this.ImageOUID,
                SeriesUID = this.SeriesUID,
                AcqNumber = this.AcqNumber,
                Rows = this.Rows,
                Columns = this.Columns,
                ImageType = this.ImageType,
                MediaStorageSopClassUid = this.MediaStorageSopClassUid,
                PhotometricInterpretation = this.PhotometricInterpretation,
                TransferSyntaxUID = this.TransferSyntaxUID,
                SliceLocation = this.SliceLocation,
                PixelSpacing = this.PixelSpacing,
                IPPZ = this.IPPZ,
                IOP = this.IOP,
                IPP = this.IPP,
                NumberOfFrames = this.NumberOfFrames,
                SliceThickness = this.SliceThickness,
                ImageNumber = this.ImageNumber,
                AcquisitionTime = this.AcquisitionTime,
                PatientPosition = this.PatientPosition,
                VolumeFileName = this.VolumeFileName,
                IsVaildVolumeMultiFrame = this.IsVaildVolumeMultiFrame,
                AcquisitionDate = this.AcquisitionDate,
                PatientOrientation = this.PatientOrientation,
                ViewPosition = this.ViewPosition,
                AcqDate = this.AcqDate,
                BitsAllocated = this.BitsAllocated,
                Modality = this.Modality,
                GEPrivateScanDateTime = this.GEPrivateScanDateTime,
                DCMUnits = this.DCMUnits,
                SoftwareVersion = this.SoftwareVersion,
                Manufacturer = this.Manufacturer,                                
                UseGzipDic = this.UseGzipDic
            };
            // The new brief is tied to this one only through the shared dictionary and the same
            // string instances.
            return newImageBrief;
        }
        #endregion
    }
}
