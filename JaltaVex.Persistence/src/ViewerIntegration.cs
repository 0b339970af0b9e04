/*
 * Maps dbo.ViewerIntegrations rows for LINQ to SQL, keyed by a GUID AppId that the database does
 * not generate.
 */
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.ViewerIntegrations")]
    public partial class ViewerIntegration
    {
        [Column(DbType = "UniqueIdentifier NOT NULL", IsPrimaryKey = true)]
        public System.Guid AppId { get; set; }
    }
}
