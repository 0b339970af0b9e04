/*
 * Maps a dbo.PatientNotes row that hangs off two parents at once: a Patient by PatientDBID and the
 * User by InsertBy matched to UserName. Each setter keeps its own pair in step on its own: it
 * detaches the note from the old parent's PatientNotes set, attaches it to the new one and copies
 * the new parent's key. Setting one parent never touches the other's column.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.PatientNotes")]
    public partial class PatientNote
    {
        private EntityRef<Patient> _Patient;
        private EntityRef<User> _User;

        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long PatientNoteDBID { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string InsertBy { get; set; }

        [Column(DbType = "BigInt NOT NULL")]
        public long PatientDBID { get; set; }

        [Association(Name = "Patient_PatientNote", Storage = "_Patient", ThisKey = "PatientDBID", OtherKey = "PatientDBID", IsForeignKey = true)]
        public Patient Patient
        {
            get { return _Patient.Entity; }
            set
            {
                Patient previousValue = _Patient.Entity;
                if (previousValue != value || !_Patient.HasLoadedOrAssignedValue)
                {
                    // Entity is nulled before Remove, so any callback from the old patient's set
                    // back into this setter finds no previous value and does nothing.
                    if (previousValue != null) { _Patient.Entity = null; previousValue.PatientNotes.Remove(this); }
                    _Patient.Entity = value;
                    if (value != null) value.PatientNotes.Add(this);
                    // A null patient leaves PatientDBID at 0.
                    PatientDBID = value != null ? value.PatientDBID : default(long);
                }
            }
        }

        [Association(Name = "User_PatientNote", Storage = "_User", ThisKey = "InsertBy", OtherKey = "UserName", IsForeignKey = true)]
        public User User
        {
            get { return _User.Entity; }
            set
            {
                User previousValue = _User.Entity;
                // The same guard as the Patient setter; the two references are tracked separately,
                // so changing the author does not reload or reset the patient.
                if (previousValue != value || !_User.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _User.Entity = null; previousValue.PatientNotes.Remove(this); }
                    _User.Entity = value;
                    if (value != null) value.PatientNotes.Add(this);
                    // InsertBy follows the user: a user named "a" gives InsertBy "a"; null gives
                    // null.
                    InsertBy = value != null ? value.UserName : default(string);
                }
            }
        }
    }
}
