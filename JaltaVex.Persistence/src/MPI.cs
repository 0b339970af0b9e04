/*
 * Maps, with LINQ to SQL, a row with an identity DBID that owns Patients and Studies, both matched
 * to it by their MDBID column.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.MPIs")]
    public partial class MPI
    {
        private EntitySet<Patient> _Patients;
        private EntitySet<Study> _Studies;

        public MPI()
        {
            // Each set's callbacks point an added item's MPI at this object and clear it on
            // removal; Patients and Studies are wired the same way.
            _Patients = new EntitySet<Patient>(e => e.MPI = this, e => e.MPI = null);
            _Studies = new EntitySet<Study>(e => e.MPI = this, e => e.MPI = null);
        }

        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long DBID { get; set; }

        [Association(Name = "MPI_Patient", Storage = "_Patients", ThisKey = "DBID", OtherKey = "MDBID")]
        public EntitySet<Patient> Patients { get { return _Patients; } set { _Patients.Assign(value); } }

        [Association(Name = "MPI_Study", Storage = "_Studies", ThisKey = "DBID", OtherKey = "MDBID")]
        public EntitySet<Study> Studies { get { return _Studies; } set { _Studies.Assign(value); } }
    }
}
