/*
 * Stores one organisation's peer review settings as a flat record, linked to per-modality
 * settings, a contract and a reporting organisation.
 */
using System;
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgPeerReviewSetting
    {
        public long Dbid { get; set; }
        public string OrgId { get; set; }
        public int AuditFrequency { get; set; }
        public int AuditPercentage { get; set; }
        public string CreatedBy { get; set; }
        /// <summary>
        /// CreatedDateUtc is a non-nullable DateTime, so an unset instance holds DateTime.MinValue,
        /// and the type does not force its Kind to Utc.
        /// </summary>
        public DateTime CreatedDateUtc { get; set; }
        public bool EnableAutoPeerReview { get; set; }
        public string ReportingOrgId { get; set; }
        public string ContractCode { get; set; }
        public bool EnsureAllDoctorsReviewed { get; set; }

        public IEnumerable<ModalityPeerReviewSetting> ModalityPeerReviewSettings { get; set; }
        /// <summary>
        /// OrgContracts is a single OrgContract reference despite the plural name. ReportingOrg
        /// sits beside ReportingOrgId, while OrgId has no object reference in this class.
        /// </summary>
        public OrgContract OrgContracts { get; set; }
        public Org ReportingOrg { get; set; }
    }
}
