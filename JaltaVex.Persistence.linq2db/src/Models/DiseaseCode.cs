/*
 * A disease code owned by an org, with a LocalCode, a Name, an optional Icd10Code string and an
 * IsArchived flag. It is linked to collections of OrgStudyOuid and StudyReportDiseaseCode rows.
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

        // Navigation properties
        public IEnumerable<OrgStudyOuid> OrgStudyOuids { get; set; }
        public IEnumerable<StudyReportDiseaseCode> StudyReportDiseaseCodes { get; set; }
    }
}
