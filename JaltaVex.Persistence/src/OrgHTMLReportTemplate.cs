/*
 * Maps LINQ to SQL rows of dbo.OrgHTMLReportTemplates, keyed by a string ID, to the contracts and
 * study reports whose template columns hold that ID, keeping each child's back-reference in step.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.OrgHTMLReportTemplates")]
    public partial class OrgHTMLReportTemplate
    {
        private EntitySet<OrgContract> _OrgContracts;
        private EntitySet<StudyReport> _StudyReports;

        public OrgHTMLReportTemplate()
        {
            // Adding a contract points its OrgHTMLReportTemplate here, and removing one sets it to
            // null.
            _OrgContracts = new EntitySet<OrgContract>(e => e.OrgHTMLReportTemplate = this, e => e.OrgHTMLReportTemplate = null);
            _StudyReports = new EntitySet<StudyReport>(e => e.OrgHTMLReportTemplate = this, e => e.OrgHTMLReportTemplate = null);
        }

        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string ID { get; set; }

        [Association(Name = "OrgHTMLReportTemplate_OrgContract", Storage = "_OrgContracts", ThisKey = "ID", OtherKey = "ReportingTemplateID")]
        public EntitySet<OrgContract> OrgContracts { get { return _OrgContracts; } set { _OrgContracts.Assign(value); } }

        [Association(Name = "OrgHTMLReportTemplate_StudyReport", Storage = "_StudyReports", ThisKey = "ID", OtherKey = "HTMLReportTemplateID")]
        public EntitySet<StudyReport> StudyReports { get { return _StudyReports; } set { _StudyReports.Assign(value); } }
    }
}
