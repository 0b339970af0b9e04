/*
 * Maps a dbo.UserSiteNotificationMessages row that joins one recipient User, by UserName, with an
 * optional SiteNotification, by the nullable NotificationUID matched to the notification's UID.
 * Both setters follow one pattern: detach the row from the old parent's
 * UserSiteNotificationMessages set, attach it to the new parent's set, then copy the parent's key.
 * The two parents' sets share a name but are separate collections on separate types.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.UserSiteNotificationMessages")]
    public partial class UserSiteNotificationMessage
    {
        private EntityRef<SiteNotification> _SiteNotification;
        private EntityRef<User> _User;

        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long UID { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string UserName { get; set; }

        [Column(DbType = "BigInt")]
        public long? NotificationUID { get; set; }

        [Association(Name = "SiteNotification_UserSiteNotificationMessage", Storage = "_SiteNotification", ThisKey = "NotificationUID", OtherKey = "UID", IsForeignKey = true)]
        public SiteNotification SiteNotification
        {
            get { return _SiteNotification.Entity; }
            set
            {
                SiteNotification previousValue = _SiteNotification.Entity;
                // Re-assigning the same, already loaded notification is a no-op, which also ends
                // re-entry from that notification's set.
                if (previousValue != value || !_SiteNotification.HasLoadedOrAssignedValue)
                {
                    // The reference is nulled before Remove, so a callback from the old
                    // notification's set finds no previous value.
                    if (previousValue != null) { _SiteNotification.Entity = null; previousValue.UserSiteNotificationMessages.Remove(this); }
                    _SiteNotification.Entity = value;
                    if (value != null) value.UserSiteNotificationMessages.Add(this);
                    // A notification whose UID is 42 gives NotificationUID 42; clearing it gives
                    // null, since the column is long?.
                    NotificationUID = value != null ? value.UID : default(long?);
                }
            }
        }

        [Association(Name = "User_UserSiteNotificationMessage", Storage = "_User", ThisKey = "UserName", OtherKey = "UserName", IsForeignKey = true)]
        public User User
        {
            get { return _User.Entity; }
            set
            {
                User previousValue = _User.Entity;
                if (previousValue != value || !_User.HasLoadedOrAssignedValue)
                {
                    // The user's set is updated separately from the notification's; changing the
                    // recipient leaves NotificationUID as it was.
                    if (previousValue != null) { _User.Entity = null; previousValue.UserSiteNotificationMessages.Remove(this); }
                    _User.Entity = value;
                    if (value != null) value.UserSiteNotificationMessages.Add(this);
                    // UserName takes the new user's UserName, or null.
                    UserName = value != null ? value.UserName : default(string);
                }
            }
        }
    }
}
