// Stand-in for SQL Server (part of the LINQ to SQL connection over PostgreSQL): the reader
// LINQ to SQL reads rows from. Its typed getters convert PostgreSQL's values to the type asked
// for, as bit columns and CASE results arrive as integers and tinyints as smallints. It bears SQL
// Server Compact's reader name: in that mode (a default context whose database name ends in .sdf)
// LINQ to SQL looks the reader type up by this name in the connection's assembly.
using System;
using System.Collections;
using System.Data.Common;

namespace System.Data.SqlServerCe
{
    public class SqlCeDataReader : DbDataReader
    {
        private readonly DbDataReader _inner;

        public SqlCeDataReader(DbDataReader inner)
        {
            _inner = inner;
        }

        private T Get<T>(int ordinal)
        {
            object value = _inner.GetValue(ordinal);
            return value is T typed ? typed : (T)Convert.ChangeType(value, typeof(T));
        }

        public override bool GetBoolean(int ordinal) => Get<bool>(ordinal);
        public override byte GetByte(int ordinal) => Get<byte>(ordinal);
        public override char GetChar(int ordinal) => Get<char>(ordinal);
        public override DateTime GetDateTime(int ordinal) => Get<DateTime>(ordinal);
        public override decimal GetDecimal(int ordinal) => Get<decimal>(ordinal);
        public override double GetDouble(int ordinal) => Get<double>(ordinal);
        public override float GetFloat(int ordinal) => Get<float>(ordinal);
        public override Guid GetGuid(int ordinal) => Get<Guid>(ordinal);
        public override short GetInt16(int ordinal) => Get<short>(ordinal);
        public override int GetInt32(int ordinal) => Get<int>(ordinal);
        public override long GetInt64(int ordinal) => Get<long>(ordinal);
        public override string GetString(int ordinal) => Get<string>(ordinal);

        public override object this[int ordinal] => _inner[ordinal];
        public override object this[string name] => _inner[name];
        public override int Depth => _inner.Depth;
        public override int FieldCount => _inner.FieldCount;
        public override bool HasRows => _inner.HasRows;
        public override bool IsClosed => _inner.IsClosed;
        public override int RecordsAffected => _inner.RecordsAffected;
        public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) => _inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length);
        public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) => _inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length);
        public override string GetDataTypeName(int ordinal) => _inner.GetDataTypeName(ordinal);
        public override IEnumerator GetEnumerator() => _inner.GetEnumerator();
        public override Type GetFieldType(int ordinal) => _inner.GetFieldType(ordinal);
        public override string GetName(int ordinal) => _inner.GetName(ordinal);
        public override int GetOrdinal(string name) => _inner.GetOrdinal(name);
        public override object GetValue(int ordinal) => _inner.GetValue(ordinal);
        public override int GetValues(object[] values) => _inner.GetValues(values);
        public override bool IsDBNull(int ordinal) => _inner.IsDBNull(ordinal);
        public override bool NextResult() => _inner.NextResult();
        public override bool Read() => _inner.Read();
        public override void Close() => _inner.Close();

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                _inner.Dispose();
            base.Dispose(disposing);
        }
    }
}
