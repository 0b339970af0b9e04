/*
 * Maps, with LINQ to SQL, a protocol row keyed by a string ID. It belongs to a Module through
 * ModuleID and is the parent of the OrgActiveModuleRuleSet rows whose ModuleProtocolID matches ID.
 * Links stay consistent both ways: the set's callbacks handle the children and the Module setter
 * handles the parent.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.ModuleProtocols")]
    public partial class ModuleProtocol
    {
        private EntitySet<OrgActiveModuleRuleSet> _OrgActiveModuleRuleSets;
        private EntityRef<Module> _Module;

        public ModuleProtocol()
        {
            // Added rule sets get their ModuleProtocol pointed at this object, and removed ones
            // get it set to null.
            _OrgActiveModuleRuleSets = new EntitySet<OrgActiveModuleRuleSet>(e => e.ModuleProtocol = this, e => e.ModuleProtocol = null);
        }

        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string ID { get; set; }

        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string ModuleID { get; set; }

        [Association(Name = "ModuleProtocol_OrgActiveModuleRuleSet", Storage = "_OrgActiveModuleRuleSets", ThisKey = "ID", OtherKey = "ModuleProtocolID")]
        public EntitySet<OrgActiveModuleRuleSet> OrgActiveModuleRuleSets { get { return _OrgActiveModuleRuleSets; } set { _OrgActiveModuleRuleSets.Assign(value); } }

        [Association(Name = "Module_ModuleProtocol", Storage = "_Module", ThisKey = "ModuleID", OtherKey = "ID", IsForeignKey = true)]
        public Module Module
        {
            get { return _Module.Entity; }
            set
            {
                Module previousValue = _Module.Entity;
                if (previousValue != value || !_Module.HasLoadedOrAssignedValue)
                {
                    // Setting the old reference to null before Remove stops a remove callback that
                    // resets Module from running the unlink a second time.
                    if (previousValue != null) { _Module.Entity = null; previousValue.ModuleProtocols.Remove(this); }
                    _Module.Entity = value;
                    if (value != null) value.ModuleProtocols.Add(this);
                    ModuleID = value != null ? value.ID : default(string);
                }
            }
        }
    }
}
