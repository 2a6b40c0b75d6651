// Stand-in for the SQL Server databases (ENT, WMS, TM), which cannot run here: an ADO.NET provider over SQLite
// (Mono.Data.Sqlite from Mono, libsqlite3 from Debian). It takes SQL Server connection strings: Data Source is a
// folder (relative to the current directory), Initial Catalog names one SQLite file in it, <folder>/<catalog>.sqlite.
// Before each command runs, SqlRewriter turns the T-SQL forms this program sends into SQLite's (see there).
// App.config registers it under system.data/DbProviderFactories and names it in appSettings DbProviderName.
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using Mono.Data.Sqlite;

namespace SqlServerStandIn
{
    public sealed class SqlServerStandInFactory : DbProviderFactory
    {
        public static readonly SqlServerStandInFactory Instance = new SqlServerStandInFactory();
        public override DbConnection CreateConnection() => new StandInConnection();
        public override DbCommand CreateCommand() => new StandInCommand();
        public override DbParameter CreateParameter() => new SqliteParameter();
    }

    /// <summary>
    /// Opens a new SQLite connection on each Open, so a closed or disposed connection opens again (the project's
    /// ConnectionFactory reuses the same connection object after disposing it).
    /// </summary>
    public sealed class StandInConnection : DbConnection
    {
        static StandInConnection()
        {
            SqliteFunction.RegisterFunction(typeof(QuoteName));
            SqliteFunction.RegisterFunction(typeof(SchemaName));
            SqliteFunction.RegisterFunction(typeof(SchemaId));
            SqliteFunction.RegisterFunction(typeof(ConvertDate));
            SqliteFunction.RegisterFunction(typeof(FormatCell));
        }

        internal SqliteConnection Inner;
        public override string ConnectionString { get; set; } = "";
        SqlConnectionStringBuilder Builder => new SqlConnectionStringBuilder(ConnectionString);
        public override string Database => Builder.InitialCatalog;
        public override string DataSource => Builder.DataSource;
        public override string ServerVersion => Inner?.ServerVersion;
        public override ConnectionState State => Inner?.State ?? ConnectionState.Closed;

        public override void Open()
        {
            Close();
            var file = Path.Combine(Path.GetFullPath(DataSource), Database + ".sqlite");
            Inner = new SqliteConnection("Data Source=" + file);
            Inner.Open();
        }

        public override void Close()
        {
            Inner?.Dispose();
            Inner = null;
        }

        protected override void Dispose(bool disposing) => Close();
        public override void ChangeDatabase(string databaseName) => throw new NotSupportedException();
        protected override DbTransaction BeginDbTransaction(IsolationLevel isolationLevel) => Inner.BeginTransaction(isolationLevel);
        protected override DbCommand CreateDbCommand() => new StandInCommand { Connection = this };
    }

    /// <summary>A SQLite command that rewrites its T-SQL text just before it runs.</summary>
    public sealed class StandInCommand : DbCommand
    {
        readonly SqliteCommand inner = new SqliteCommand();
        public override string CommandText { get; set; }
        public override int CommandTimeout { get => inner.CommandTimeout; set => inner.CommandTimeout = value; }
        public override CommandType CommandType { get => inner.CommandType; set => inner.CommandType = value; }
        public override bool DesignTimeVisible { get; set; }
        public override UpdateRowSource UpdatedRowSource { get; set; }
        protected override DbConnection DbConnection { get; set; }
        protected override DbParameterCollection DbParameterCollection => inner.Parameters;
        protected override DbTransaction DbTransaction { get => inner.Transaction; set => inner.Transaction = (SqliteTransaction)value; }

        SqliteCommand Ready()
        {
            inner.Connection = ((StandInConnection)DbConnection).Inner;
            inner.CommandText = SqlRewriter.Rewrite(CommandText, Columns);
            return inner;
        }

        string[] Columns(string table)
        {
            using (var c = new SqliteCommand("SELECT group_concat(name, ' ') FROM pragma_table_info(@t)", inner.Connection, inner.Transaction))
            {
                c.Parameters.AddWithValue("@t", table);
                return ((c.ExecuteScalar() as string) ?? "").Split(' ');
            }
        }

        protected override DbParameter CreateDbParameter() => inner.CreateParameter();
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => new StandInReader(Ready().ExecuteReader(behavior));
        public override int ExecuteNonQuery() => Ready().ExecuteNonQuery();
        public override object ExecuteScalar() => Ready().ExecuteScalar();
        public override void Prepare() { }
        public override void Cancel() => inner.Cancel();
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
    }

    /// <summary>
    /// SQLite's reader as SqlClient's reads: an integer column with no declared type (an expression: DATEDIFF, COUNT,
    /// a literal) is Int32, the int SQL Server gives such expressions (SQLite gives Int64); a time column
    /// (tbl_task_master.sch_attime, kept as 'HH:mm:ss', which Mono.Data.Sqlite reads as a DateTime of today) is a
    /// TimeSpan, in the schema too, which gives DataTable.Load its column types; and the schema names no base table
    /// (SqlClient names one only for CommandBehavior.KeyInfo), so DataTable.Load leaves the table unnamed.
    /// </summary>
    public sealed class StandInReader : DbDataReader
    {
        readonly DbDataReader r;
        public StandInReader(DbDataReader reader) => r = reader;
        bool IsInt(int i) => r.GetDataTypeName(i) == "" && r.GetFieldType(i) == typeof(long);
        bool IsTime(int i) => string.Equals(r.GetDataTypeName(i), "time", StringComparison.OrdinalIgnoreCase);
        public override Type GetFieldType(int i) => IsInt(i) ? typeof(int) : IsTime(i) ? typeof(TimeSpan) : r.GetFieldType(i);
        public override object GetValue(int i) => r.IsDBNull(i) ? r.GetValue(i) : IsInt(i) ? checked((int)r.GetInt64(i)) : IsTime(i) ? r.GetDateTime(i).TimeOfDay : r.GetValue(i);
        public override int GetValues(object[] values)
        {
            int n = Math.Min(values.Length, FieldCount);
            for (int i = 0; i < n; i++) values[i] = GetValue(i);
            return n;
        }
        public override object this[int i] => GetValue(i);
        public override object this[string name] => GetValue(GetOrdinal(name));
        public override DataTable GetSchemaTable()
        {
            var schema = r.GetSchemaTable();
            foreach (DataRow row in schema.Rows)
            {
                row["BaseTableName"] = DBNull.Value;
                row["DataType"] = GetFieldType((int)row["ColumnOrdinal"]);
            }
            return schema;
        }
        public override int Depth => r.Depth;
        public override int FieldCount => r.FieldCount;
        public override bool HasRows => r.HasRows;
        public override bool IsClosed => r.IsClosed;
        public override int RecordsAffected => r.RecordsAffected;
        public override bool GetBoolean(int i) => r.GetBoolean(i);
        public override byte GetByte(int i) => r.GetByte(i);
        public override long GetBytes(int i, long o, byte[] b, int bo, int n) => r.GetBytes(i, o, b, bo, n);
        public override char GetChar(int i) => r.GetChar(i);
        public override long GetChars(int i, long o, char[] b, int bo, int n) => r.GetChars(i, o, b, bo, n);
        public override string GetDataTypeName(int i) => r.GetDataTypeName(i);
        public override DateTime GetDateTime(int i) => r.GetDateTime(i);
        public override decimal GetDecimal(int i) => r.GetDecimal(i);
        public override double GetDouble(int i) => r.GetDouble(i);
        public override System.Collections.IEnumerator GetEnumerator() => new DbEnumerator(this);
        public override float GetFloat(int i) => r.GetFloat(i);
        public override Guid GetGuid(int i) => r.GetGuid(i);
        public override short GetInt16(int i) => r.GetInt16(i);
        public override int GetInt32(int i) => r.GetInt32(i);
        public override long GetInt64(int i) => r.GetInt64(i);
        public override string GetName(int i) => r.GetName(i);
        public override int GetOrdinal(string name) => r.GetOrdinal(name);
        public override string GetString(int i) => r.GetString(i);
        public override bool IsDBNull(int i) => r.IsDBNull(i);
        public override bool NextResult() => r.NextResult();
        public override bool Read() => r.Read();
        public override void Close() => r.Close();
        protected override void Dispose(bool disposing) { if (disposing) r.Dispose(); base.Dispose(disposing); }
    }

    // The WMS database's functions, and the catalog functions ViewDataRepository calls. The schema is always dbo.

    [SqliteFunction(Name = "QUOTENAME", Arguments = 1, FuncType = FunctionType.Scalar)]
    class QuoteName : SqliteFunction
    {
        public override object Invoke(object[] args) => args[0] is DBNull ? (object)DBNull.Value : "[" + args[0].ToString().Replace("]", "]]") + "]";
    }

    [SqliteFunction(Name = "SCHEMA_NAME", Arguments = 1, FuncType = FunctionType.Scalar)]
    class SchemaName : SqliteFunction
    {
        public override object Invoke(object[] args) => "dbo";
    }

    [SqliteFunction(Name = "SCHEMA_ID", Arguments = 1, FuncType = FunctionType.Scalar)]
    class SchemaId : SqliteFunction
    {
        public override object Invoke(object[] args) => string.Equals(args[0] as string, "dbo", StringComparison.OrdinalIgnoreCase) ? (object)1L : DBNull.Value;
    }

    /// <summary>
    /// ex_func_ConvertDate(date, time): the WMS's numeric date (yyyyMMdd) and time (HHmmss) as a datetime
    /// 'yyyy-MM-dd HH:mm:ss', compared with such strings and read into DateTime by its callers; no date gives NULL.
    /// </summary>
    [SqliteFunction(Name = "ex_func_ConvertDate", Arguments = 2, FuncType = FunctionType.Scalar)]
    class ConvertDate : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            var date = args[0] is DBNull ? 0 : Convert.ToInt64(args[0], CultureInfo.InvariantCulture);
            var time = args[1] is DBNull ? 0 : Convert.ToInt64(args[1], CultureInfo.InvariantCulture);
            if (date == 0) return DBNull.Value;
            return DateTime.ParseExact(date.ToString("00000000") + time.ToString("000000"), "yyyyMMddHHmmss", CultureInfo.InvariantCulture)
                .ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// ex_func_FormatCell(YKORID, YYON, YKAT, YGOZ, separator): a cell's address, its corridor, side, level and
    /// position joined by the separator.
    /// </summary>
    [SqliteFunction(Name = "ex_func_FormatCell", Arguments = 5, FuncType = FunctionType.Scalar)]
    class FormatCell : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            string Part(object v) => v is DBNull ? "" : v is string s ? s.Trim() : Convert.ToDecimal(v, CultureInfo.InvariantCulture).ToString("0", CultureInfo.InvariantCulture);
            return string.Join(Part(args[4]), Part(args[0]), Part(args[1]), Part(args[2]), Part(args[3]));
        }
    }
}
