/*
 * Maps a dbo.UserActiveModuleRuleSets row keyed by the identity UID and owned by a UserSlot; the
 * setter moves the row between slots' UserActiveModuleRuleSets sets and copies the slot's
 * UserSlotDBID.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.UserActiveModuleRuleSets")]
    public partial class UserActiveModuleRuleSet
    {
        private EntityRef<UserSlot> _UserSlot;

        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long UID { get; set; }

        [Column(DbType = "VarChar(100) NOT NULL", CanBeNull = false)]
        public string UserSlotDBID { get; set; }

        [Association(Name = "UserSlot_UserActiveModuleRuleSet", Storage = "_UserSlot", ThisKey = "UserSlotDBID", OtherKey = "UserSlotDBID", IsForeignKey = true)]
        public UserSlot UserSlot
        {
            get { return _UserSlot.Entity; }
            set
            {
                UserSlot previousValue = _UserSlot.Entity;
                // Runs only on a real change or a first assignment, so re-setting the same slot
                // leaves the slot's set untouched.
                if (previousValue != value || !_UserSlot.HasLoadedOrAssignedValue)
                {
                    // Clearing the reference first means a callback from the old slot's Remove
                    // re-enters with no previous value and changes nothing.
                    if (previousValue != null) { _UserSlot.Entity = null; previousValue.UserActiveModuleRuleSets.Remove(this); }
                    _UserSlot.Entity = value;
                    if (value != null) value.UserActiveModuleRuleSets.Add(this);
                    UserSlotDBID = value != null ? value.UserSlotDBID : default(string);
                }
            }
        }
    }
}
