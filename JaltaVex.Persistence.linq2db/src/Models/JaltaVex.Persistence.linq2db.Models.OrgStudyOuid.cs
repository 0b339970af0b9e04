/*
 * Links a study id to an organisation and ties that pair to the study's exams, notifications,
 * users, threads, audits, global entities, disease code, contract and Study record.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class OrgStudyOuid
    {
        public string StudyOuid { get; set; }
        public string OrgId { get; set; }
        /// <summary>
        /// DiseaseCodeDbid is nullable, so a study may carry no disease code, and DiseaseCodeDb is
        /// not kept in step with it here.
        /// </summary>
        public long? DiseaseCodeDbid { get; set; }
        public string ContractCode { get; set; }

        public IEnumerable<Exam> Exams { get; set; }
        public DiseaseCode DiseaseCodeDb { get; set; }
        public Org Org { get; set; }
        /// <summary>
        /// OrgContracts and StudyThreads are single references despite their plural names, while
        /// the IEnumerable members have no initializer and start as null rather than empty.
        /// </summary>
        public OrgContract OrgContracts { get; set; }
        public IEnumerable<RejectedStudyReportingAudit> RejectedStudyReportingAudits { get; set; }
        public IEnumerable<StudyGlobalEntity> StudyGlobalEntities { get; set; }
        public IEnumerable<StudyNotification> StudyNotifications { get; set; }
        public IEnumerable<StudyThreadUser> StudyThreadUsers { get; set; }
        public StudyThread StudyThreads { get; set; }
        public IEnumerable<StudyUser> StudyUsers { get; set; }
        public Study Study { get; set; }
    }
}
