/*
 * Maps, with LINQ to SQL, a module config row tied to one Module, whose ID it stores in ModuleID.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.ModuleConfigs")]
    public partial class ModuleConfig
    {
        private EntityRef<Module> _Module;

        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long UID { get; set; }

        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false)]
        public string ModuleID { get; set; }

        [Association(Name = "Module_ModuleConfig", Storage = "_Module", ThisKey = "ModuleID", OtherKey = "ID", IsForeignKey = true)]
        public Module Module
        {
            get { return _Module.Entity; }
            set
            {
                Module previousValue = _Module.Entity;
                // Assigning the same module again after load does nothing; any other change first
                // detaches from the old module's ModuleConfigs and then attaches to the new one's.
                if (previousValue != value || !_Module.HasLoadedOrAssignedValue)
                {
                    if (previousValue != null) { _Module.Entity = null; previousValue.ModuleConfigs.Remove(this); }
                    _Module.Entity = value;
                    if (value != null) value.ModuleConfigs.Add(this);
                    // ModuleID takes the module's ID, the column named in OtherKey, or null when
                    // the row is unlinked.
                    ModuleID = value != null ? value.ID : default(string);
                }
            }
        }
    }
}
