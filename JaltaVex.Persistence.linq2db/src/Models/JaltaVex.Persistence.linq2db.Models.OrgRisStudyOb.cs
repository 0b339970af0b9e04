/*
 * Holds one per-organisation RIS study record keyed by a string id. It carries the accession
 * number, reporting physician and time, a patient link, a completion state and related HL7
 * messages.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgRisStudyOb
    {
        public string OrgRisStudyObsId { get; set; }
        public string OrgId { get; set; }
        public string AccessionNumber { get; set; }
        public string RptPhysName { get; set; }
        public DateTime? RptTime { get; set; }
        public DateTime? CreatedTime { get; set; }
        public DateTime? UpdatedTime { get; set; }
        /// <summary>
        /// PatientDbid is nullable, so a record may have no patient, and the class does not keep
        /// PatientDb in step with it.
        /// </summary>
        public long? PatientDbid { get; set; }
        public bool IsCompleted { get; set; }
        public string GatewayDbid { get; set; }
        public string StudyOuid { get; set; }

        public IEnumerable<OrgHl7Message> OrgHl7Messages { get; set; }
        public Org Org { get; set; }
        public Patient PatientDb { get; set; }
    }
}
