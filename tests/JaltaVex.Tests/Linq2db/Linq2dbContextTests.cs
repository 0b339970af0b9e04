/*
 * Runs the linq2db context against the B3DNETDB connection. One test inserts rows and reads them
 * back through the DbVersions accessor, Find and FindAsync; the other only renders the SQL for HL7
 * message associations and checks both join conditions.
 */
using JaltaVex.Persistence.linq2db;
using JaltaVex.Persistence.linq2db.Models;
using LinqToDB;
using LinqToDB.Async;

namespace JaltaVex.Tests.Linq2db;

// 008's context made from the connection string name B3DNETDB (App.config), on PostgreSQL.
public class Linq2dbContextTests
{
    static JaltaVexContext NewContext<T>()
    {
        // Dropping the table (ignoring a missing one) and recreating it gives each test an empty
        // table of T.
        var db = new JaltaVexContext("B3DNETDB");
        db.DropTable<T>(throwExceptionIfNotExists: false);
        db.CreateTable<T>();
        return db;
    }

    [Fact]
    public async Task Accessor_queries_and_Find_lookups_read_the_table()
    {
        using var db = NewContext<DbVersion>();
        db.Insert(new DbVersion { Uid = 2, VersionId = "10" });
        db.Insert(new DbVersion { Uid = 1, VersionId = "9" });

        Assert.Equal(new[] { "9", "10" }, db.DbVersions.OrderBy(x => x.Uid).Select(x => x.VersionId).ToList());
        Assert.Equal("10", db.DbVersions.Find(2).VersionId);
        Assert.Equal("9", (await db.DbVersions.FindAsync(1)).VersionId);
        // A key with no row gives null, not an exception.
        Assert.Null(await db.DbVersions.FindAsync(3));
    }

    [Fact]
    public void HL7_message_joins_its_observation_and_order_on_both_keys()
    {
        using var db = new JaltaVexContext("B3DNETDB");
        var sql = db.OrgHl7Messages.Select(m => new { m.OrgRisStudyObs!.AccessionNumber, Order = m.OrgRisStudyOrder.AccessionNumber }).ToSqlQuery().Sql;
        // Each association joins on ORG_ID in addition to its other key.
        Assert.Contains(@"m_1.""ORG_ID"" = ""a_OrgRisStudyObs"".""OrgId""", sql);
        Assert.Contains(@"m_1.""ORG_ID"" = ""a_OrgRisStudyOrder"".""OrgId""", sql);
    }
}
