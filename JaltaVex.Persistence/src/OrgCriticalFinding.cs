/*
 * LINQ to SQL mapping of the OrgCriticalFindings table, keyed by a database-generated UID read
 * back after insert.
 */
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.OrgCriticalFindings")]
    public partial class OrgCriticalFinding
    {
        [Column(AutoSync = AutoSync.OnInsert, DbType = "BigInt NOT NULL IDENTITY", IsPrimaryKey = true, IsDbGenerated = true)]
        public long UID { get; set; }
    }
}
