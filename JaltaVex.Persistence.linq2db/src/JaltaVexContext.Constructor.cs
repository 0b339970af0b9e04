using JaltaVex.Persistence.linq2db.Models;
using LinqToDB;
using LinqToDB.Data;

namespace JaltaVex.Persistence.linq2db;

public partial class JaltaVexContext : DataConnection
{
    /// <summary>
    /// Opens the database named by a connection string entry of the application configuration;
    /// its providerName picks the linq2db data provider.
    /// </summary>
    public JaltaVexContext(string configurationString) : base(configurationString)
    {
    }

    public ITable<DbVersion> DbVersions => this.GetTable<DbVersion>();
}
