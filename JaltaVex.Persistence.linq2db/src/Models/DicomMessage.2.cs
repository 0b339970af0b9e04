/*
 * Holds the values of one received DICOM message: patient, study, series and instance identifiers
 * and descriptions, image size and geometry, acquisition details, site ids and arrival time, with
 * an optional link to its association.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class DicomMessage
    {
        public long MessageUid { get; set; }
        /// <summary>
        /// Nullable; AssociationU beside it is a plain property and is not filled from this id by
        /// the class.
        /// </summary>
        public long? AssociationUid { get; set; }
        public DateTime MessageArrivalTime { get; set; }
        public bool IsProcessed { get; set; }
        public string PatientCombinedId { get; set; }
        public string PatientId { get; set; }
        public string PatientsName { get; set; }
        public DateTime? PatientsBirthDate { get; set; }
        public string PatientsSex { get; set; }
        public string StudyInstanceUid { get; set; }
        public string ModalitiesInStudy { get; set; }
        public string StudyDescription { get; set; }
        public string StudyId { get; set; }
        public DateTime? StudyDate { get; set; }
        public string AccessionNumber { get; set; }
        public string Modality { get; set; }
        public string SeriesInstanceUid { get; set; }
        public string SeriesDescription { get; set; }
        /// <summary>
        /// SeriesNumber, InstanceNumber and AcquisitionNumber are strings, so sorting them orders
        /// text: "10" comes before "9".
        /// </summary>
        public string SeriesNumber { get; set; }
        public int? NumberOfStudyRelatedInstances { get; set; }
        public int? NumberOfSeriesRelatedInstances { get; set; }
        public string SpecificCharacterSet { get; set; }
        public DateTime? SeriesDate { get; set; }
        public string BodyPartExamined { get; set; }
        public string QueryRetrieveLevel { get; set; }
        public string AcquisitionNumber { get; set; }
        /// <summary>
        /// AcqDatetime and AcqDate are strings while AcquisitionTime is double? and AcquisitionDate
        /// is DateTime?, so acquisition values appear in differing types and are not kept in step
        /// here.
        /// </summary>
        public string AcqDatetime { get; set; }
        public string AcqDate { get; set; }
        public double? AcquisitionTime { get; set; }
        /// <summary>
        /// Ippz is numeric while Ipp and Iop are strings; nothing here derives one from another.
        /// </summary>
        public double? Ippz { get; set; }
        public DateTime? AcquisitionDate { get; set; }
        public string SopInstanceUid { get; set; }
        public string InstanceNumber { get; set; }
        public string SopClassUid { get; set; }
        public string Ipp { get; set; }
        public string Iop { get; set; }
        public int? Rows { get; set; }
        public int? Columns { get; set; }
        public double? SliceThickness { get; set; }
        /// <summary>
        /// A byte array; compare with SequenceEqual, since == checks references.
        /// </summary>
        public byte[] Timestamp { get; set; }
        public string AcqDevice { get; set; }
        public string Tag { get; set; }
        public string SiteId { get; set; }
        public string SubSiteId { get; set; }
        /// <summary>
        /// Age is int? while PatientsAge is a string; the two are separate and not kept in step
        /// here.
        /// </summary>
        public int? Age { get; set; }
        public string ImageType { get; set; }
        public string PhotometricInterpretation { get; set; }
        public string MediaStorageSopClassUid { get; set; }
        public string PatientsAge { get; set; }

        public Association AssociationU { get; set; }
    }
}
