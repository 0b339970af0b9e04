/*
 * Maps a dbo.UserOutboxes row keyed by the identity UID and owned by a User through UserName;
 * assigning User moves the row between users' UserOutboxes sets and copies the user's UserName.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.UserOutboxes")]
    public partial class UserOutbox
    {
        private EntityRef<User> _User;

        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long UID { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string UserName { get; set; }

        [Association(Name = "User_UserOutbox", Storage = "_User", ThisKey = "UserName", OtherKey = "UserName", IsForeignKey = true)]
        public User User
        {
            get { return _User.Entity; }
            set
            {
                User previousValue = _User.Entity;
                // Also runs on a first assignment to a reference never loaded or set, so the
                // reference is marked as assigned.
                if (previousValue != value || !_User.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _User.Entity = null; previousValue.UserOutboxes.Remove(this); }
                    _User.Entity = value;
                    if (value != null) value.UserOutboxes.Add(this);
                    // UserName follows the assigned user, or becomes null.
                    UserName = value != null ? value.UserName : default(string);
                }
            }
        }
    }
}
