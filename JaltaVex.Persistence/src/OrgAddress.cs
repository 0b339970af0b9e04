/*
 * LINQ to SQL mapping of the OrgAddresses table, keyed by a string DBID that the caller supplies.
 */
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.OrgAddresses")]
    public partial class OrgAddress
    {
        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string DBID { get; set; }
    }
}
