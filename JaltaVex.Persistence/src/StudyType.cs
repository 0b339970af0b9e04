/*
 * Maps a dbo.StudyTypes row that sits in two relationships: it parents StudyStudyType links joined
 * on StudyTypeDBID, and it belongs to the User whose UserName is stored in CreatedBy. The
 * constructor's callbacks set each link's StudyType when the link is added and clear it when it is
 * removed. The User setter moves this type between users' StudyTypes sets.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.StudyTypes")]
    public partial class StudyType
    {
        private EntitySet<StudyStudyType> _StudyStudyTypes;
        private EntityRef<User> _User;

        public StudyType()
        {
            _StudyStudyTypes = new EntitySet<StudyStudyType>(e => e.StudyType = this, e => e.StudyType = null);
        }

        /// <summary>
        /// The links join on this identity, which is 0 on a new type until the insert reads the
        /// generated value back.
        /// </summary>
        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long StudyTypeDBID { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string CreatedBy { get; set; }

        [Association(Name = "StudyType_StudyStudyType", Storage = "_StudyStudyTypes", ThisKey = "StudyTypeDBID", OtherKey = "StudyTypeDBID")]
        public EntitySet<StudyStudyType> StudyStudyTypes { get { return _StudyStudyTypes; } set { _StudyStudyTypes.Assign(value); } }

        [Association(Name = "User_StudyType", Storage = "_User", ThisKey = "CreatedBy", OtherKey = "UserName", IsForeignKey = true)]
        public User User
        {
            get { return _User.Entity; }
            set
            {
                User previousValue = _User.Entity;
                if (previousValue != value || !_User.HasLoadedOrAssignedValue)
                {
                    // Clearing the reference before Remove keeps a callback from the old user's
                    // set from running this branch again.
                    if (previousValue != null) { _User.Entity = null; previousValue.StudyTypes.Remove(this); }
                    _User.Entity = value;
                    if (value != null) value.StudyTypes.Add(this);
                    // CreatedBy takes the assigned user's UserName, or becomes null.
                    CreatedBy = value != null ? value.UserName : default(string);
                }
            }
        }
    }
}
