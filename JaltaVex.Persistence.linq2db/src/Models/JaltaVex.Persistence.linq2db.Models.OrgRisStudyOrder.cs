/*
 * Keeps one per-organisation RIS order with its scheduled step details, station, physicians,
 * requested procedure and study id. It also holds the order's state in two forms and its related
 * HL7 messages.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgRisStudyOrder
    {
        /// <summary>
        /// Two keys coexist: this string id and the numeric Uid at the end. Code must pick the one
        /// its lookup uses.
        /// </summary>
        public string OrgRisStudyOrderId { get; set; }
        public string OrgId { get; set; }
        public string GatewayDbid { get; set; }
        public string AccessionNumber { get; set; }
        public string OrderControl { get; set; }
        public string OrderStatus { get; set; }
        public string Spsid { get; set; }
        public string SpsLoc { get; set; }
        public DateTime? SpsStartDate { get; set; }
        public string StationAet { get; set; }
        public string StationName { get; set; }
        public string Modality { get; set; }
        public string PerfPhysName { get; set; }
        public string RefPhysName { get; set; }
        public string ReqProcId { get; set; }
        public string ReqProcPriority { get; set; }
        public string StudyOuid { get; set; }
        public DateTime? CreatedTime { get; set; }
        public DateTime? UpdatedTime { get; set; }
        /// <summary>
        /// State is held both as StateXml text and as CompressedStateXml bytes, and nothing here
        /// keeps the two in step, so code that writes one must decide what to do with the other.
        /// </summary>
        public string StateXml { get; set; }
        public long? PatientDbid { get; set; }
        public bool IsCompleted { get; set; }
        public string SpsStatus { get; set; }
        public string SpsDesc { get; set; }
        public byte[] CompressedStateXml { get; set; }
        public long Uid { get; set; }

        public IEnumerable<OrgHl7Message> OrgHl7Messages { get; set; }
        public Org Org { get; set; }
        public Patient PatientDb { get; set; }
    }
}
