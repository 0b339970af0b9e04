// Stand-in for SQL Server under 004's LINQ to SQL (Mono's System.Data.Linq emits T-SQL, and turns
// a connection string into a SqlConnection). This connection, with its command, transaction and
// data reader, runs that T-SQL against PostgreSQL through Npgsql, rewritten by TSqlRewriter. Hand
// it to IDICOMDBDataContext(IDbConnection), or let a default IDICOMDBDataContext() make it through
// LinqToSqlPgProviderFactory (see there). The tables come from 004_schema.sql beside this file.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlServerCe;
using Npgsql;

namespace JaltaVex.Stubs
{
    public class LinqToSqlPgConnection : DbConnection
    {
        internal readonly NpgsqlConnection Inner;

        public LinqToSqlPgConnection(string npgsqlConnectionString)
        {
            Inner = new NpgsqlConnection(npgsqlConnectionString);
        }

        public override string ConnectionString
        {
            get { return Inner.ConnectionString; }
            set { Inner.ConnectionString = value; }
        }

        public override string Database => Inner.Database;

        public override string DataSource => Inner.DataSource;

        // LINQ to SQL picks its dialect from this: SQL Server 2008.
        public override string ServerVersion => "10.00.1600";

        public override ConnectionState State => Inner.State;

        public override void ChangeDatabase(string databaseName) => Inner.ChangeDatabase(databaseName);

        public override void Open() => Inner.Open();

        public override void Close() => Inner.Close();

        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel)
        {
            return new LinqToSqlPgTransaction(this, Inner.BeginTransaction(isolationLevel));
        }

        protected override DbCommand CreateDbCommand()
        {
            return new LinqToSqlPgCommand { Connection = this };
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    public class LinqToSqlPgTransaction : DbTransaction
    {
        private readonly LinqToSqlPgConnection _connection;
        internal readonly NpgsqlTransaction Inner;

        internal LinqToSqlPgTransaction(LinqToSqlPgConnection connection, NpgsqlTransaction inner)
        {
            _connection = connection;
            Inner = inner;
        }

        protected override DbConnection DbConnection => _connection;

        public override IsolationLevel IsolationLevel => Inner.IsolationLevel;

        public override void Commit() => Inner.Commit();

        public override void Rollback() => Inner.Rollback();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                Inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Runs the statements of a rewritten batch one by one on the same connection, the last one
    /// as asked (reader, scalar or non-query). @@ROWCOUNT takes the count of the statement
    /// before. Bit values travel as integers (the schema's bit columns are integers).
    /// </summary>
    public class LinqToSqlPgCommand : DbCommand
    {
        private readonly NpgsqlCommand _inner = new NpgsqlCommand();
        private LinqToSqlPgConnection _connection;
        private LinqToSqlPgTransaction _transaction;

        public override string CommandText { get; set; }

        public override int CommandTimeout
        {
            get { return _inner.CommandTimeout; }
            set { _inner.CommandTimeout = value; }
        }

        public override CommandType CommandType
        {
            get { return _inner.CommandType; }
            set { _inner.CommandType = value; }
        }

        public override bool DesignTimeVisible { get; set; }

        public override UpdateRowSource UpdatedRowSource { get; set; }

        protected override DbConnection DbConnection
        {
            get { return _connection; }
            set
            {
                _connection = (LinqToSqlPgConnection)value;
                _inner.Connection = _connection?.Inner;
            }
        }

        protected override DbParameterCollection DbParameterCollection => _inner.Parameters;

        protected override DbTransaction DbTransaction
        {
            get { return _transaction; }
            set
            {
                _transaction = (LinqToSqlPgTransaction)value;
                _inner.Transaction = _transaction?.Inner;
            }
        }

        public override void Cancel() => _inner.Cancel();

        public override void Prepare()
        {
        }

        protected override DbParameter CreateDbParameter() => _inner.CreateParameter();

        public override int ExecuteNonQuery()
        {
            int total = 0;
            RunBatch(() => total += _inner.ExecuteNonQuery(), count => total += count);
            return total;
        }

        public override object ExecuteScalar()
        {
            object result = null;
            RunBatch(() => result = _inner.ExecuteScalar(), null);
            return result;
        }

        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
        {
            DbDataReader reader = null;
            RunBatch(() => reader = new SqlCeDataReader(_inner.ExecuteReader(behavior)), null);
            return reader;
        }

        private void RunBatch(Action runLast, Action<int> counted)
        {
            foreach (NpgsqlParameter parameter in _inner.Parameters)
            {
                if (parameter.Value is bool)
                    parameter.Value = (bool)parameter.Value ? 1 : 0;
            }
            var statements = TSqlRewriter.Rewrite(CommandText);
            int rowCount = 0;
            for (int i = 0; i < statements.Count; i++)
            {
                _inner.CommandText = statements[i].Replace("@@ROWCOUNT", rowCount.ToString());
                if (i == statements.Count - 1)
                {
                    runLast();
                    break;
                }
                rowCount = _inner.ExecuteNonQuery();
                counted?.Invoke(rowCount);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner.Dispose();
            base.Dispose(disposing);
        }
    }

    /// <summary>
    /// Makes the connection of a default IDICOMDBDataContext(). LINQ to SQL takes the connection
    /// string of 004's setting B3DNETDBConnectionString; when its database name ends in .sdf it
    /// runs in SQL Server Compact mode and asks the factory registered under the invariant name
    /// System.Data.SqlServerCe.3.5 (the app's &lt;system.data&gt;&lt;DbProviderFactories&gt;) for the
    /// connection. A PostgreSQL database may be named so.
    /// </summary>
    public class LinqToSqlPgProviderFactory : DbProviderFactory
    {
        public static readonly LinqToSqlPgProviderFactory Instance = new LinqToSqlPgProviderFactory();

        public override DbConnection CreateConnection() => new LinqToSqlPgConnection(string.Empty);
    }
}
