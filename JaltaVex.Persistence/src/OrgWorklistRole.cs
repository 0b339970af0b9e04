/*
 * Maps a dbo.OrgWorklistRoles row, keyed by the string DBID and linked to one Role by RoleName;
 * the Role setter moves the row between roles' OrgWorklistRoles sets and copies the new role's
 * RoleName into the key column.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.OrgWorklistRoles")]
    public partial class OrgWorklistRole
    {
        private EntityRef<Role> _Role;

        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string DBID { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string RoleName { get; set; }

        [Association(Name = "Role_OrgWorklistRole", Storage = "_Role", ThisKey = "RoleName", OtherKey = "RoleName", IsForeignKey = true)]
        public Role Role
        {
            get { return _Role.Entity; }
            set
            {
                Role previousValue = _Role.Entity;
                // Assigning the role already held is skipped once the reference is loaded or
                // assigned, so it does not remove and re-add this row.
                if (previousValue != value || !_Role.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _Role.Entity = null; previousValue.OrgWorklistRoles.Remove(this); }
                    _Role.Entity = value;
                    if (value != null) value.OrgWorklistRoles.Add(this);
                    // Clearing Role sets RoleName to null.
                    RoleName = value != null ? value.RoleName : default(string);
                }
            }
        }
    }
}
