/*
 * Maps a dbo.ViewerSessions row for LINQ to SQL, with a database-generated 64-bit key and two
 * foreign keys: UserName to a User and UserSlotDBID to a UserSlot. Each association setter removes
 * the session from the previous parent's ViewerSessions collection, adds it to the new parent's
 * collection, and copies that parent's key into the matching column. This keeps the object links
 * and the key columns consistent before changes are submitted.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.ViewerSessions")]
    public partial class ViewerSession
    {
        private EntityRef<User> _User;
        private EntityRef<UserSlot> _UserSlot;

        /// <summary>
        /// AutoSync.OnInsert copies the identity value the database assigns back into UID after an
        /// insert.
        /// </summary>
        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long UID { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string UserName { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string UserSlotDBID { get; set; }

        [Association(Name = "User_ViewerSession", Storage = "_User", ThisKey = "UserName", OtherKey = "UserName", IsForeignKey = true)]
        public User User
        {
            get { return _User.Entity; }
            set
            {
                User previousValue = _User.Entity;
                if (previousValue != value || !_User.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _User.Entity = null; previousValue.ViewerSessions.Remove(this); }
                    _User.Entity = value;
                    if (value != null) value.ViewerSessions.Add(this);
                    UserName = value != null ? value.UserName : default(string);
                }
            }
        }

        [Association(Name = "UserSlot_ViewerSession", Storage = "_UserSlot", ThisKey = "UserSlotDBID", OtherKey = "UserSlotDBID", IsForeignKey = true)]
        public UserSlot UserSlot
        {
            get { return _UserSlot.Entity; }
            set
            {
                UserSlot previousValue = _UserSlot.Entity;
                // The HasLoadedOrAssignedValue test lets the first assignment run even when it
                // equals the current null entity.
                if (previousValue != value || !_UserSlot.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _UserSlot.Entity = null; previousValue.ViewerSessions.Remove(this); }
                    _UserSlot.Entity = value;
                    if (value != null) value.ViewerSessions.Add(this);
                    // Assigning null here sets UserSlotDBID to null as well.
                    UserSlotDBID = value != null ? value.UserSlotDBID : default(string);
                }
            }
        }
    }
}
