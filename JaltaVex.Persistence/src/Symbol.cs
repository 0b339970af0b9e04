/*
 * Maps a dbo.Symbols row keyed by its string Name, with no relationships.
 */
using System.Data.Linq.Mapping;

namespace JaltaVex.Persistence
{
    [Table(Name = "dbo.Symbols")]
    public partial class Symbol
    {
        [Column(DbType = "VarChar(50) NOT NULL", CanBeNull = false, IsPrimaryKey = true)]
        public string Name { get; set; }
    }
}
