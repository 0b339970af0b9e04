/*
 * Maps, with LINQ to SQL, an address row that links to at most one OrgInstitution through the
 * nullable InstitutionID column.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.OrgInstitutionAddresses")]
    public partial class OrgInstitutionAddress
    {
        private EntityRef<OrgInstitution> _OrgInstitution;

        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string DBID { get; set; }

        [Column(DbType = "VarChar(50)")]
        public string InstitutionID { get; set; }

        [Association(Name = "OrgInstitution_OrgInstitutionAddress", Storage = "_OrgInstitution", ThisKey = "InstitutionID", OtherKey = "ID", IsForeignKey = true)]
        public OrgInstitution OrgInstitution
        {
            get { return _OrgInstitution.Entity; }
            set
            {
                OrgInstitution previousValue = _OrgInstitution.Entity;
                if (previousValue != value || !_OrgInstitution.HasLoadedOrAssignedValue)
                {
                    // The institution side holds a single reference rather than a collection, so
                    // unlinking and linking are plain assignments. The old institution's
                    // OrgInstitutionAddresses is cleared, and the new one's is pointed at this
                    // row, replacing whatever it held.
                    if (previousValue != null) { _OrgInstitution.Entity = null; previousValue.OrgInstitutionAddresses = null; }
                    _OrgInstitution.Entity = value;
                    if (value != null) value.OrgInstitutionAddresses = this;
                    // InstitutionID may be null in the table, so clearing the link still leaves a
                    // valid row.
                    InstitutionID = value != null ? value.ID : default(string);
                }
            }
        }
    }
}
