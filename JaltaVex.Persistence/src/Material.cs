/*
 * Maps, with LINQ to SQL, a material row with an identity MaterialDBID, which is the parent of the
 * AppointmentMaterial and MaterialVariant rows that carry that id.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.Materials")]
    public partial class Material
    {
        private EntitySet<AppointmentMaterial> _AppointmentMaterials;
        private EntitySet<MaterialVariant> _MaterialVariants;

        public Material()
        {
            // Both sets are built here, so their add and remove callbacks exist before any loading
            // or assignment touches them; each callback sets or clears the child's Material.
            _AppointmentMaterials = new EntitySet<AppointmentMaterial>(e => e.Material = this, e => e.Material = null);
            _MaterialVariants = new EntitySet<MaterialVariant>(e => e.Material = this, e => e.Material = null);
        }

        /// <summary>
        /// AutoSync.OnInsert copies the generated identity into this property once the row is
        /// inserted.
        /// </summary>
        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long MaterialDBID { get; set; }

        [Association(Name = "Material_AppointmentMaterial", Storage = "_AppointmentMaterials", ThisKey = "MaterialDBID", OtherKey = "MaterialDBID")]
        public EntitySet<AppointmentMaterial> AppointmentMaterials { get { return _AppointmentMaterials; } set { _AppointmentMaterials.Assign(value); } }

        [Association(Name = "Material_MaterialVariant", Storage = "_MaterialVariants", ThisKey = "MaterialDBID", OtherKey = "MaterialDBID")]
        public EntitySet<MaterialVariant> MaterialVariants { get { return _MaterialVariants; } set { _MaterialVariants.Assign(value); } }
    }
}
