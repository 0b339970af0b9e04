/*
 * Maps a dbo.UserAddresses row keyed by its own string DBID and tied by UserName to one User,
 * whose UserAddresses member holds a single reference rather than a set.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.UserAddresses")]
    public partial class UserAddress
    {
        private EntityRef<User> _User;

        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string DBID { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string UserName { get; set; }

        [Association(Name = "User_UserAddress", Storage = "_User", ThisKey = "UserName", OtherKey = "UserName", IsForeignKey = true)]
        public User User
        {
            get { return _User.Entity; }
            set
            {
                User previousValue = _User.Entity;
                if (previousValue != value || !_User.HasLoadedOrAssignedValue)
                {
                    // Because the old user holds only one address, leaving it means setting its
                    // UserAddresses to null instead of calling Remove.
                    if (previousValue != null) { _User.Entity = null; previousValue.UserAddresses = null; }
                    _User.Entity = value;
                    if (value != null) value.UserAddresses = this;
                    // UserName is copied from the new user, or cleared to null.
                    UserName = value != null ? value.UserName : default(string);
                }
            }
        }
    }
}
