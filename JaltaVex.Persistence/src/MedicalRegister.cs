/*
 * LINQ to SQL mapping of the MedicalRegisters table, keyed by a database-generated UID read back
 * after insert.
 */
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.MedicalRegisters")]
    public partial class MedicalRegister
    {
        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long UID { get; set; }
    }
}
