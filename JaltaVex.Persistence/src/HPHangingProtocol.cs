/*
 * Maps, with LINQ to SQL, a hanging-protocol row keyed by GUID. A User owns it through UserName,
 * and it owns the HPReference rows whose HPHangingProtocolGUID equals that GUID. The constructor
 * wires the HPReferences set so that membership and each reference's back link move together, and
 * the User setter does the same from this side.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.HPHangingProtocols")]
    public partial class HPHangingProtocol
    {
        private EntitySet<HPReference> _HPReferences;
        private EntityRef<User> _User;

        public HPHangingProtocol()
        {
            // Add points the reference's HPHangingProtocol at this object and remove sets it to
            // null, so set membership and the back link change together.
            _HPReferences = new EntitySet<HPReference>(e => e.HPHangingProtocol = this, e => e.HPHangingProtocol = null);
        }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string GUID { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string UserName { get; set; }

        [Association(Name = "HPHangingProtocol_HPReference", Storage = "_HPReferences", ThisKey = "GUID", OtherKey = "HPHangingProtocolGUID")]
        public EntitySet<HPReference> HPReferences { get { return _HPReferences; } set { _HPReferences.Assign(value); } }

        [Association(Name = "User_HPHangingProtocol", Storage = "_User", ThisKey = "UserName", OtherKey = "UserName", IsForeignKey = true)]
        public User User
        {
            get { return _User.Entity; }
            set
            {
                User previousValue = _User.Entity;
                if (previousValue != value || !_User.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _User.Entity = null; previousValue.HPHangingProtocols.Remove(this); }
                    _User.Entity = value;
                    if (value != null) value.HPHangingProtocols.Add(this);
                    UserName = value != null ? value.UserName : default(string);
                }
            }
        }
    }
}
