// Stand-in for Mono.Data.Sqlite (SqliteConnection, SqliteCommand, SqliteDataReader) over Microsoft.Data.Sqlite.
using System;
using System.Data.Common;
using Ms = Microsoft.Data.Sqlite;

namespace Mono.Data.Sqlite
{
    /// <summary>
    /// Thin wrappers that pass each call to Microsoft.Data.Sqlite. Mono's classes derive from the
    /// ADO.NET Db base types, but these only implement IDisposable. The connection string reaches
    /// Microsoft.Data.Sqlite unchanged, so it must use that library's keywords.
    /// </summary>
    public class SqliteConnection : IDisposable
    {
        private readonly Ms.SqliteConnection inner;

        public SqliteConnection(string connectionString) { inner = new Ms.SqliteConnection(connectionString); }

        public void Open() { inner.Open(); }
        public void Close() { inner.Close(); }
        public SqliteCommand CreateCommand() { return new SqliteCommand(inner.CreateCommand()); }
        public void Dispose() { inner.Dispose(); }
    }

    public class SqliteCommand : IDisposable
    {
        private readonly Ms.SqliteCommand inner;

        internal SqliteCommand(Ms.SqliteCommand inner) { this.inner = inner; }

        public string CommandText { get { return inner.CommandText; } set { inner.CommandText = value; } }
        public SqliteDataReader ExecuteReader() { return new SqliteDataReader(inner.ExecuteReader()); }
        public void Dispose() { inner.Dispose(); }
    }

    public class SqliteDataReader : IDisposable
    {
        private readonly DbDataReader inner;

        internal SqliteDataReader(DbDataReader inner) { this.inner = inner; }

        public int VisibleFieldCount { get { return inner.VisibleFieldCount; } }
        public bool Read() { return inner.Read(); }
        // Like Mono's, a name with no column gives -1 rather than an exception.
        public int GetOrdinal(string name)
        {
            for (int i = 0; i < inner.FieldCount; i++)
                if (string.Equals(inner.GetName(i), name, StringComparison.OrdinalIgnoreCase)) return i;
            return -1;
        }
        public string GetString(int i) { return inner.GetString(i); }
        public bool GetBoolean(int i) { return inner.GetBoolean(i); }
        public byte GetByte(int i) { return inner.GetByte(i); }
        public char GetChar(int i) { return inner.GetChar(i); }
        public short GetInt16(int i) { return inner.GetInt16(i); }
        public int GetInt32(int i) { return inner.GetInt32(i); }
        public long GetInt64(int i) { return inner.GetInt64(i); }
        public float GetFloat(int i) { return inner.GetFloat(i); }
        public double GetDouble(int i) { return inner.GetDouble(i); }
        public DateTime GetDateTime(int i) { return inner.GetDateTime(i); }
        public object GetValue(int i) { return inner.GetValue(i); }
        public void Dispose() { inner.Dispose(); }
    }
}
