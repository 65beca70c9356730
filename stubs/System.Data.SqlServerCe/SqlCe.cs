// Stands in for SQL Server Compact (System.Data.SqlServerCe): each call is handed on to SQLite
// through Mono.Data.Sqlite. Only the members the program calls are here.
using System.Collections;
using System.Data.Common;
using System.Data.SqlTypes;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection
    {
        internal SqliteConnection sqlite;
        /// <summary>
        /// The connection string goes to SQLite unchanged, so Data Source must name a SQLite
        /// database file rather than a SQL Server Compact one.
        /// </summary>
        public SqlCeConnection(string connStr) { sqlite = new SqliteConnection(connStr); }
        public void Open() { sqlite.Open(); }
        // SQLite closes the readers still open on the connection.
        public void Close() { sqlite.Close(); }
        public SqlCeCommand CreateCommand() { return new SqlCeCommand(null, this); }
    }

    public class SqlCeParameterCollection
    {
        internal SqliteParameterCollection sqlite;
        public void AddWithValue(string name, object value) { sqlite.AddWithValue(name, value); }
    }

    public class SqlCeCommand
    {
        SqliteCommand wzor;
        public SqlCeCommand(string text, SqlCeConnection conn)
        {
            wzor = new SqliteCommand(text, conn.sqlite);
            Parameters = new SqlCeParameterCollection { sqlite = wzor.Parameters };
        }
        public string CommandText { get { return wzor.CommandText; } set { wzor.CommandText = value; } }
        /// <summary>
        /// The value is only stored and never reaches the SQLite command, so every command runs as
        /// text; SQL Server Compact opens a table by name when it is TableDirect.
        /// </summary>
        public CommandType CommandType { get; set; }
        public SqlCeParameterCollection Parameters { get; private set; }
        // SQL Server Compact lets a command run again while its last reader is open; a SQLite
        // command does not, so every run goes through a fresh copy of the command.
        SqliteCommand Kopia() { return (SqliteCommand)wzor.Clone(); }
        public SqlCeDataReader ExecuteReader() { return new SqlCeDataReader(Kopia().ExecuteReader()); }
        public int ExecuteNonQuery() { return Kopia().ExecuteNonQuery(); }
        public object ExecuteScalar() { return Kopia().ExecuteScalar(); }
    }

    public class SqlCeDataReader : DbDataReader
    {
        SqliteDataReader r;
        internal SqlCeDataReader(SqliteDataReader r) { this.r = r; }
        public SqlDecimal GetSqlDecimal(int i) { return r.IsDBNull(i) ? SqlDecimal.Null : new SqlDecimal(r.GetDecimal(i)); }
        public override void Close() { r.Close(); }
        public override DataTable GetSchemaTable() { return r.GetSchemaTable(); }
        public override int Depth { get { return r.Depth; } }
        public override int FieldCount { get { return r.FieldCount; } }
        public override bool HasRows { get { return r.HasRows; } }
        public override bool IsClosed { get { return r.IsClosed; } }
        public override int RecordsAffected { get { return r.RecordsAffected; } }
        public override object this[int i] { get { return r[i]; } }
        public override object this[string name] { get { return r[name]; } }
        public override bool GetBoolean(int i) { return r.GetBoolean(i); }
        public override byte GetByte(int i) { return r.GetByte(i); }
        public override long GetBytes(int i, long o, byte[] b, int bo, int n) { return r.GetBytes(i, o, b, bo, n); }
        public override char GetChar(int i) { return r.GetChar(i); }
        public override long GetChars(int i, long o, char[] b, int bo, int n) { return r.GetChars(i, o, b, bo, n); }
        public override string GetDataTypeName(int i) { return r.GetDataTypeName(i); }
        public override DateTime GetDateTime(int i) { return r.GetDateTime(i); }
        public override decimal GetDecimal(int i) { return r.GetDecimal(i); }
        public override double GetDouble(int i) { return r.GetDouble(i); }
        public override IEnumerator GetEnumerator() { return r.GetEnumerator(); }
        public override Type GetFieldType(int i) { return r.GetFieldType(i); }
        public override float GetFloat(int i) { return r.GetFloat(i); }
        public override Guid GetGuid(int i) { return r.GetGuid(i); }
        public override short GetInt16(int i) { return r.GetInt16(i); }
        public override int GetInt32(int i) { return r.GetInt32(i); }
        public override long GetInt64(int i) { return r.GetInt64(i); }
        public override string GetName(int i) { return r.GetName(i); }
        public override int GetOrdinal(string name) { return r.GetOrdinal(name); }
        public override string GetString(int i) { return r.GetString(i); }
        public override object GetValue(int i) { return r.GetValue(i); }
        public override int GetValues(object[] v) { return r.GetValues(v); }
        public override bool IsDBNull(int i) { return r.IsDBNull(i); }
        public override bool NextResult() { return r.NextResult(); }
        public override bool Read() { return r.Read(); }
    }
}
