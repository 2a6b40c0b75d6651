/*
 * Lazily builds a single connection from the configured provider factory and returns that same
 * instance on every later request. getConnection and getConnectionAsync share the cached conn
 * field. The first call creates the connection and assigns the connection string without opening
 * it, and a later call opens it if its state isn't Open. Apart from ConnectionString, the
 * IDbConnection members carry no behavior: Open is empty, CreateCommand returns null and the rest
 * throw NotSupportedException.
 */
using System;
using System.Data;
using System.Threading.Tasks;


namespace FenreFen.Helpers
{
    public class ConnectionFactory : IConnectionFactory, IDbConnection, IDisposable
    {
        private string connectionString;
        private System.Data.Common.DbConnection conn = null;
        public ConnectionFactory(string connstr)
        {
            this.connectionString = connstr;
        }

        public string ConnectionString
        {
            get
            {
                return this.connectionString;
            }

            set
            {
                this.connectionString = value;
            }
        }

        public int ConnectionTimeout => throw new NotSupportedException();

        public string Database => throw new NotSupportedException();

        public ConnectionState State => throw new NotSupportedException();

        /// <summary>
        /// Throws NullReferenceException if called before any getConnection call, because conn
        /// starts null.
        /// </summary>
        public ConnectionState getConnState()
        {
            return conn.State;
        }

        public IDbTransaction BeginTransaction()
        {
            throw new NotSupportedException();
        }

        public IDbTransaction BeginTransaction(IsolationLevel il)
        {
            throw new NotSupportedException();
        }

        public void ChangeDatabase(string databaseName)
        {
            throw new NotSupportedException();
        }

        public void Close()
        {
            throw new NotSupportedException();
        }

        public IDbCommand CreateCommand()
        {
            return null;
        }

        public void Dispose()
        {
            throw new NotSupportedException();
        }

        public IDbConnection getConnection()
        {
            
            if (this.conn == null)
            {
                if (this.connectionString == null && this.connectionString == "") throw new Exception("Connection Factory ye connectionString atanmamış! ..");
                try
                {
                    // Errors from provider lookup or connection setup are rethrown as a plain
                    // Exception that carries only the original message.
                    var dbProviderFactory = providerFactory();

                    this.conn = dbProviderFactory.CreateConnection();
                    this.conn.ConnectionString = this.connectionString;
                }
                catch (Exception ex)
                {

                    throw new Exception("DB ye bağlanılamadı! ..Hata: " + ex.Message);
                }

            }
            else
            {
                // Reapplies the stored connection string before opening, so a ConnectionString
                // change made while the connection is closed takes effect on the next open.
                if (this.conn.State != ConnectionState.Open)
                {
                    this.conn.ConnectionString = this.connectionString;
                    this.conn.Open();
                }
            }
            return this.conn;
        }

        /// <summary>
        /// Follows the same steps as getConnection but opens with OpenAsync. Both methods fill and
        /// reuse the same conn field.
        /// </summary>
        public async Task<IDbConnection> getConnectionAsync()
        {
            if (this.conn == null)
            {
                if (this.connectionString == null && this.connectionString == "")
                    throw new Exception("Connection Factory ye connectionString atanmamış! ..");

                try
                {
                    var dbProviderFactory = providerFactory();
                    this.conn = dbProviderFactory.CreateConnection();
                    this.conn.ConnectionString = this.connectionString;
                }
                catch (Exception ex)
                {
                    throw new Exception("DB ye bağlanılamadı! ..Hata: " + ex.Message);
                }
            }
            else
            {
                if (this.conn.State != ConnectionState.Open)
                {
                    this.conn.ConnectionString = this.connectionString;
                    await this.conn.OpenAsync();
                }
            }
            return this.conn;
        }


        /// <summary>
        /// Looks up the configured provider factory on each call, independent of the cached
        /// connection.
        /// </summary>
        public System.Data.Common.DbProviderFactory getFactory()
        {
            System.Data.Common.DbProviderFactory DBPF = providerFactory();
            return DBPF;
        }

        // The provider's invariant name comes from appSettings DbProviderName, by default System.Data.SqlClient.
        static System.Data.Common.DbProviderFactory providerFactory() => System.Data.Common.DbProviderFactories.GetFactory(
            System.Configuration.ConfigurationManager.AppSettings["DbProviderName"] ?? "System.Data.SqlClient");

        public void Open()
        {
        }
    }

}
