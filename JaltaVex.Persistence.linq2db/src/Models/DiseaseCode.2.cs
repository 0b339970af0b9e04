/*
 * Maps an organisation's local disease code and name to an ICD-10 code, with an archived flag, and
 * lists the study records and study reports that use it.
 */
using System.Collections.Generic;

namespace JaltaVex.Persistence.linq2db.Models
{
    public class DiseaseCode
    {
        public long DiseaseCodeDbid { get; set; }
        public string OrgId { get; set; }
        public string LocalCode { get; set; }
        public string Name { get; set; }
        public string Icd10Code { get; set; }
        public bool IsArchived { get; set; }

        public IEnumerable<OrgStudyOuid> OrgStudyOuids { get; set; }
        public IEnumerable<StudyReportDiseaseCode> StudyReportDiseaseCodes { get; set; }
    }
}
