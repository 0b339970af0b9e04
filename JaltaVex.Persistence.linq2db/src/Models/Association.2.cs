/*
 * Tracks one association and the DICOM messages received in it: start and end times, file and
 * folder locations, site, gateway and organisation, priority, and a set of processing, error and
 * upload flags.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class Association
    {
        public long AssociationUid { get; set; }
        public string AssociationId { get; set; }
        public DateTime? StartTime { get; set; }
        public DateTime? EndTime { get; set; }
        /// <summary>
        /// IsProcessed, IsProcessing, IsAttempted and IsCopying are separate non-nullable bools;
        /// nothing in this class stops several of them from being true at once.
        /// </summary>
        public bool IsProcessed { get; set; }
        /// <summary>
        /// IsReceived, IsOnError, AnonymizeData, ProcessDcmOnly and IsTempUpload are bool?, so null
        /// is a third state that a test for false does not match.
        /// </summary>
        public bool? IsReceived { get; set; }
        public bool? IsOnError { get; set; }
        /// <summary>
        /// A byte array, not a DateTime; == compares references, so compare contents with
        /// SequenceEqual.
        /// </summary>
        public byte[] Timestamp { get; set; }
        public int? Type { get; set; }
        public string SiteId { get; set; }
        public string FileName { get; set; }
        public string FolderPath { get; set; }
        public string OrgId { get; set; }

        public IEnumerable<DicomMessage> DicomMessages { get; set; }
        public string UploadBy { get; set; }
        public bool IsProcessing { get; set; }
        public bool? AnonymizeData { get; set; }
        public int? EntityStatus { get; set; }
        public bool IsAttempted { get; set; }
        public long Priority { get; set; }
        public bool IsLan { get; set; }
        public bool? ProcessDcmOnly { get; set; }
        public bool? IsTempUpload { get; set; }
        public string GatewayDbid { get; set; }
        public string StateXml { get; set; }
        /// <summary>
        /// A byte, so only 0 to 255 fit.
        /// </summary>
        public byte ErrorNumber { get; set; }
        public string SecondaryFolderPath { get; set; }
        public bool IsCopying { get; set; }
        public string Actor { get; set; }
    }
}
