/*
 * Reads the LINQ to SQL mapping of the data context without touching a database; an unopened
 * SqlConnection is enough, since only the attribute mapping is inspected.
 */
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using JaltaVex.Persistence;

namespace JaltaVex.Tests.Persistence;

public class PersistenceMappingTests
{
    // LINQ to SQL builds each association (and checks its keys) the first time a table is used.
    [Fact]
    public void Every_table_of_the_context_maps_with_valid_associations()
    {
        using var db = new IDICOMDBDataContext(new SqlConnection());
        var tables = db.Mapping.GetTables().ToList();

        // The exact count means any table added to or removed from the mapping changes this
        // expected number.
        Assert.Equal(237, tables.Count);
        foreach (MetaTable table in tables)
        {
            Assert.NotEmpty(table.RowType.DataMembers);
            // Association keys pair up by position, and their types must agree once nullability is
            // ignored, so int? against int passes.
            foreach (MetaAssociation association in table.RowType.Associations)
                for (int i = 0; i < association.ThisKey.Count; i++)
                    Assert.Equal(Plain(association.ThisKey[i].Type), Plain(association.OtherKey[i].Type));
        }
    }

    /// <summary>
    /// Nullable&lt;T&gt; becomes T; every other type passes through unchanged.
    /// </summary>
    private static Type Plain(Type type) => Nullable.GetUnderlyingType(type) ?? type;
}
