/*
 * Maps one row of dbo.OrgWorklists for LINQ to SQL and keeps its three links consistent in memory.
 * The constructor wires the two child sets so that adding or removing an OrgWorklistUser or
 * UserLastSelection sets or clears that child's OrgWorklist reference. The User setter works from
 * the other side: it moves this worklist between owners' OrgWorklists sets and copies the owner's
 * UserName into OwnerID.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.OrgWorklists")]
    public partial class OrgWorklist
    {
        private EntitySet<OrgWorklistUser> _OrgWorklistUsers;
        private EntitySet<UserLastSelection> _UserLastSelections;
        private EntityRef<User> _User;

        public OrgWorklist()
        {
            // The attach callback points each added child at this worklist and the detach callback
            // clears it, so a single Add or Remove updates both ends without a second call.
            _OrgWorklistUsers = new EntitySet<OrgWorklistUser>(e => e.OrgWorklist = this, e => e.OrgWorklist = null);
            _UserLastSelections = new EntitySet<UserLastSelection>(e => e.OrgWorklist = this, e => e.OrgWorklist = null);
        }

        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string OrgWorklistDBID { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string OwnerID { get; set; }

        [Association(Name = "OrgWorklist_OrgWorklistUser", Storage = "_OrgWorklistUsers", ThisKey = "OrgWorklistDBID", OtherKey = "OrgWorklistDBID")]
        public EntitySet<OrgWorklistUser> OrgWorklistUsers { get { return _OrgWorklistUsers; } set { _OrgWorklistUsers.Assign(value); } }

        [Association(Name = "OrgWorklist_UserLastSelection", Storage = "_UserLastSelections", ThisKey = "OrgWorklistDBID", OtherKey = "OrgWorklistDBID")]
        public EntitySet<UserLastSelection> UserLastSelections { get { return _UserLastSelections; } set { _UserLastSelections.Assign(value); } }

        [Association(Name = "User_OrgWorklist", Storage = "_User", ThisKey = "OwnerID", OtherKey = "UserName", IsForeignKey = true)]
        public User User
        {
            get { return _User.Entity; }
            set
            {
                User previousValue = _User.Entity;
                // Runs when the owner really changes, or on a first assignment to a reference that
                // was never loaded or set, so even assigning null to a new worklist marks the
                // reference as assigned and writes OwnerID.
                if (previousValue != value || !_User.HasLoadedOrAssignedValue)
                {
                    // The reference is cleared before Remove so that, if the old owner's set calls
                    // back into this setter with null, previousValue is already null and the guard
                    // ends the call.
                    if (previousValue != null) { _User.Entity = null; previousValue.OrgWorklists.Remove(this); }
                    _User.Entity = value;
                    if (value != null) value.OrgWorklists.Add(this);
                    // Assigning a user whose UserName is "a" makes OwnerID "a"; assigning null
                    // sets OwnerID to null.
                    OwnerID = value != null ? value.UserName : default(string);
                }
            }
        }
    }
}
