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
            Inner = new SqliteConnection("Data Source=" + file + ";Default Timeout=60");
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
        protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior) => Ready().ExecuteReader(behavior);
        public override int ExecuteNonQuery() => Ready().ExecuteNonQuery();
        public override object ExecuteScalar() => Ready().ExecuteScalar();
        public override void Prepare() { }
        public override void Cancel() => inner.Cancel();
        protected override void Dispose(bool disposing) { if (disposing) inner.Dispose(); base.Dispose(disposing); }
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
