/*
 * Maps a dbo.SubscriptionPackages row, which holds only its string primary key ID.
 */
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.SubscriptionPackages")]
    public partial class SubscriptionPackage
    {
        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string ID { get; set; }
    }
}
