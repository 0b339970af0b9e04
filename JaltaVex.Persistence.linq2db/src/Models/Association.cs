/*
 * Holds one association record as plain settable properties with no logic. Its DicomMessages
 * collection pairs with the nullable AssociationUid and AssociationU reference on each
 * DicomMessage. Nothing here keeps the status flags, the times or that collection consistent with
 * each other.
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
        public bool IsProcessed { get; set; }
        /// <summary>
        /// IsProcessed, IsProcessing, IsAttempted and IsCopying are plain bool, but IsReceived and
        /// IsOnError are bool?. Readers must treat null in those two as a third state, separate
        /// from false.
        /// </summary>
        public bool? IsReceived { get; set; }
        public bool? IsOnError { get; set; }
        public byte[] Timestamp { get; set; }
        public int? Type { get; set; }
        public string SiteId { get; set; }
        public string FileName { get; set; }
        public string FolderPath { get; set; }
        public string OrgId { get; set; }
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
        public byte ErrorNumber { get; set; }
        public string SecondaryFolderPath { get; set; }
        public bool IsCopying { get; set; }
        public string Actor { get; set; }
        public DateTime? GatewayReceiptTime { get; set; }

        // Navigation properties
        public IEnumerable<DicomMessage> DicomMessages { get; set; }
    }
}
