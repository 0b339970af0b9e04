/*
 * Maps a dbo.PatientContactNums row and ties it to one Patient through PatientDBID; assigning
 * Patient takes the row out of the old patient's PatientContactNums, adds it to the new one and
 * copies that patient's PatientDBID.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.PatientContactNums")]
    public partial class PatientContactNum
    {
        private EntityRef<Patient> _Patient;

        /// <summary>
        /// Identity column: it reads 0 on a new object until SubmitChanges inserts the row and, by
        /// AutoSync.OnInsert, reads the generated value back.
        /// </summary>
        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long PatientContactNumDBID { get; set; }

        [Column(DbType = "BigInt NOT NULL")]
        public long PatientDBID { get; set; }

        [Association(Name = "Patient_PatientContactNum", Storage = "_Patient", ThisKey = "PatientDBID", OtherKey = "PatientDBID", IsForeignKey = true)]
        public Patient Patient
        {
            get { return _Patient.Entity; }
            set
            {
                Patient previousValue = _Patient.Entity;
                if (previousValue != value || !_Patient.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _Patient.Entity = null; previousValue.PatientContactNums.Remove(this); }
                    _Patient.Entity = value;
                    if (value != null) value.PatientContactNums.Add(this);
                    // PatientDBID is a non-nullable long, so clearing Patient sets it to 0 rather
                    // than null.
                    PatientDBID = value != null ? value.PatientDBID : default(long);
                }
            }
        }
    }
}
