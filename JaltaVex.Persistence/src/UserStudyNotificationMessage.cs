/*
 * Maps a dbo.UserStudyNotificationMessages row that joins one recipient User, by UserName, with an
 * optional Study, by the nullable StudyDBID. Each setter detaches this row from the old parent's
 * UserStudyNotificationMessages set, attaches it to the new one and copies the parent's key. The
 * two setters never touch each other's column.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.UserStudyNotificationMessages")]
    public partial class UserStudyNotificationMessage
    {
        private EntityRef<Study> _Study;
        private EntityRef<User> _User;

        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long UID { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string UserName { get; set; }

        [Column(DbType = "BigInt")]
        public long? StudyDBID { get; set; }

        [Association(Name = "Study_UserStudyNotificationMessage", Storage = "_Study", ThisKey = "StudyDBID", OtherKey = "StudyDBID", IsForeignKey = true)]
        public Study Study
        {
            get { return _Study.Entity; }
            set
            {
                Study previousValue = _Study.Entity;
                // Runs on a real change, or on a first assignment to a reference never loaded or
                // set.
                if (previousValue != value || !_Study.HasLoadedOrAssignedValue)
                {
                    // Clearing the reference before Remove keeps a callback from the old study's
                    // set from running this branch again.
                    if (previousValue != null) { _Study.Entity = null; previousValue.UserStudyNotificationMessages.Remove(this); }
                    _Study.Entity = value;
                    if (value != null) value.UserStudyNotificationMessages.Add(this);
                    // A study whose StudyDBID is 7 gives StudyDBID 7; clearing Study gives null,
                    // not 0.
                    StudyDBID = value != null ? value.StudyDBID : default(long?);
                }
            }
        }

        [Association(Name = "User_UserStudyNotificationMessage", Storage = "_User", ThisKey = "UserName", OtherKey = "UserName", IsForeignKey = true)]
        public User User
        {
            get { return _User.Entity; }
            set
            {
                User previousValue = _User.Entity;
                if (previousValue != value || !_User.HasLoadedOrAssignedValue)
                {
                    // The same ordering on the user side: null the reference, then remove from the
                    // old user's set.
                    if (previousValue != null) { _User.Entity = null; previousValue.UserStudyNotificationMessages.Remove(this); }
                    _User.Entity = value;
                    if (value != null) value.UserStudyNotificationMessages.Add(this);
                    // UserName takes the new user's UserName, or null.
                    UserName = value != null ? value.UserName : default(string);
                }
            }
        }
    }
}
