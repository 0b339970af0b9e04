/*
 * A flat record for one received message that carries patient, study, series and instance fields
 * side by side, plus SiteId and SubSiteId. AssociationUid is nullable, so a message need not
 * belong to an Association, and the AssociationU reference is set apart from that id. The class
 * has no logic and stores each field as given.
 */
using System;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class DicomMessage
    {
        public long MessageUid { get; set; }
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
        /// SeriesNumber and InstanceNumber are strings, so sorting them as text puts "10" before
        /// "9". Parse them to numbers first to order them numerically.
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
        /// AcqDatetime and AcqDate are strings, while AcquisitionDate is DateTime? and
        /// AcquisitionTime is double?. Callers must parse the strings themselves, and nothing keeps
        /// these fields in agreement.
        /// </summary>
        public string AcqDatetime { get; set; }
        public string AcqDate { get; set; }
        public double? AcquisitionTime { get; set; }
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
        public byte[] Timestamp { get; set; }
        public string AcqDevice { get; set; }
        public string Tag { get; set; }
        public string SiteId { get; set; }
        public string SubSiteId { get; set; }
        /// <summary>
        /// Age is an int? while PatientsAge is a string, and neither is derived from the other
        /// here.
        /// </summary>
        public int? Age { get; set; }
        public string ImageType { get; set; }
        public string PhotometricInterpretation { get; set; }
        public string MediaStorageSopClassUid { get; set; }
        public string PatientsAge { get; set; }

        // Navigation properties
        public Association AssociationU { get; set; }
    }
}
