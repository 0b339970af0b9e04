/*
 * Maps, with LINQ to SQL, a row keyed by MDBID that points to one Patient through PDBID and owns
 * the Studies matched on MDBID. Both sides of each link stay in step: the Studies set rewires each
 * study's back reference, and the Patient setter updates PDBID and the patient's ElevatedPatients
 * collection.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.ElevatedPatients")]
    public partial class ElevatedPatient
    {
        private EntitySet<Study> _Studies;
        private EntityRef<Patient> _Patient;

        public ElevatedPatient()
        {
            // Adding a study to the set runs the first callback, which points the study's
            // ElevatedPatient here; removing one runs the second, which clears it.
            _Studies = new EntitySet<Study>(e => e.ElevatedPatient = this, e => e.ElevatedPatient = null);
        }

        [Column(DbType = "BigInt NOT NULL", IsPrimaryKey = true)]
        public long MDBID { get; set; }

        [Column(DbType = "BigInt NOT NULL")]
        public long PDBID { get; set; }

        [Association(Name = "ElevatedPatient_Study", Storage = "_Studies", ThisKey = "MDBID", OtherKey = "MDBID")]
        public EntitySet<Study> Studies { get { return _Studies; } set { _Studies.Assign(value); } }

        [Association(Name = "Patient_ElevatedPatient", Storage = "_Patient", ThisKey = "PDBID", OtherKey = "PatientDBID", IsForeignKey = true)]
        public Patient Patient
        {
            get { return _Patient.Entity; }
            set
            {
                Patient previousValue = _Patient.Entity;
                if (previousValue != value || !_Patient.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _Patient.Entity = null; previousValue.ElevatedPatients.Remove(this); }
                    _Patient.Entity = value;
                    if (value != null) value.ElevatedPatients.Add(this);
                    PDBID = value != null ? value.PatientDBID : default(long);
                }
            }
        }
    }
}
