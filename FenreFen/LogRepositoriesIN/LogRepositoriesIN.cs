/*
 * Provides the receive-side log repositories and a lookup of per-user database connection strings.
 * Each _In repository pairs a receive model with a GenericRepository<T> or
 * GenericRepositoryAsync<T> subclass whose constructor only forwards the connection string.
 * LogConnectionRepository_In adds Dapper queries on ConnectionSet joined to tbl_user by UserId.
 * Each query opens a connection through the base class's getConnection() and disposes it
 * afterwards. The single-row lookups decrypt values that Crypto reports as encrypted, while the
 * list methods return values as stored.
 */
using FenreFen.BaseRepositories;
using FenreFen.Helpers;
using FenreFen.LogModels;
using Dapper;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace FenreFen.LogRepositoriesIN
{
    public class LogConnectionRepository_In : GenericRepository<LogConnectionModel_In>
    {
        /// <summary>
        /// One Crypto instance per repository, shared by getConnStr and getConnection(long).
        /// </summary>
        Crypto crypto = new Crypto();
        public LogConnectionRepository_In(string connString) : base(connString)
        {
        }
        /// <summary>
        /// UserName bilgisine karşılık gelen bağlantı datamızın getirilmesi.
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public string getConnStr(string userName)
        {
            string conn = null;
            using (IDbConnection sqlCon = this.getConnection())
            {
                // The inner join returns nothing when the username has no user row or that user
                // has no ConnectionSet row. When there are several rows, top 1 comes without an
                // ORDER BY, so the database decides which one is returned.
                string sqlQuery = @"select top 1 c.ConnectionString
                                                from tbl_user u inner join ConnectionSet c
                                                on u.Id = c.UserId
                                                where u.username = @username";
                // SingleOrDefault gives null when no row matches, and top 1 ensures it never sees
                // more than one row.
                conn = sqlCon.Query<string>(sqlQuery, new { username = userName }).SingleOrDefault();
                // Only strings that Crypto recognizes as encrypted are decrypted; a plain stored
                // value is returned unchanged.
                if(crypto.checkIsEncrypted(conn))
                    conn = crypto.DecryptString(conn);
            }
            return conn;
        }

        /// <summary>
        /// UserId bilgisine karşılık gelen bağlantı datamızın getirilmesi.
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public LogConnectionModel_In getConnection(long userId)
        {
            // The query result replaces this new instance, so when the user has no row the method
            // returns null rather than an empty model.
            LogConnectionModel_In conn = new LogConnectionModel_In();
            using (IDbConnection sqlCon = this.getConnection())
            {
                string sqlQuery = @"select top 1 * from ConnectionSet Where UserId = @userId";
                conn = sqlCon.Query<LogConnectionModel_In>(sqlQuery, new { userId = userId }).SingleOrDefault();
                // The null check keeps ConnectionString from being read when no row was found.
                if(conn != null)
                    if(crypto.checkIsEncrypted(conn.ConnectionString))
                        conn.ConnectionString = crypto.DecryptString(conn.ConnectionString);
            }
            return conn;
        }

        /// <summary>
        /// Firma adına karşılık gelen bağlantı bilgilerimizi listeleyen metodumuz.
        /// </summary>
        /// <param name="userName"></param>
        /// <returns></returns>
        public List<LogConnectionModel_In> getConnStrList(string userName)
        {
            List<LogConnectionModel_In> conn;
            using (IDbConnection sqlCon = this.getConnection())
            {
                // Only Id and ConnectionString are selected, so the other properties keep the
                // constructor's values: credate is the mapping time, status is false and UserId is
                // 0. The strings are not decrypted.
                string sqlQuery = @"select c.Id , c.ConnectionString 
                                                from tbl_user u inner join ConnectionSet c
                                                on u.Id = c.UserId
                                                where u.username = @username";
                // ToList returns an empty list, not null, when nothing matches.
                conn = sqlCon.Query<LogConnectionModel_In>(sqlQuery, new { username = userName }).ToList();
            }
            return conn;
        }

        /// <summary>
        /// Kullanıcı Id bilgisine karşılık gelen bağlantı bilgilerimizi listeleyen metodumuz.
        /// </summary>
        /// <param name="userId"></param>
        /// <returns></returns>
        public List<LogConnectionModel_In> getConnStrList(long userId)
        {
            List<LogConnectionModel_In> conn;
            using (IDbConnection sqlCon = this.getConnection())
            {
                // Filters on the user's Id. The join to tbl_user still drops ConnectionSet rows
                // whose UserId has no matching user.
                string sqlQuery = @"select c.Id , c.ConnectionString
                                                from tbl_user u inner join ConnectionSet c
                                                on u.Id = c.UserId
                                                where u.Id = @userId";
                conn = sqlCon.Query<LogConnectionModel_In>(sqlQuery, new { userId = userId }).ToList();
            }
            return conn;
        }
    }
    /// <summary>
    /// The remaining classes give each receive model both a synchronous and an Async repository;
    /// their constructors only forward connString.
    /// </summary>
    public class LogDocumentDataRepository_InAsync : GenericRepositoryAsync<LogDocumentDataModel_In>
    {
        public LogDocumentDataRepository_InAsync(string connString) : base(connString)
        {
        }
    }
    public class LogDocumentDataRepository_In : GenericRepository<LogDocumentDataModel_In>
    {
        public LogDocumentDataRepository_In(string connString) : base(connString)
        {
        }
    }
    public class LogDocumentRepository_InAsync : GenericRepositoryAsync<LogDocumentModel_In>
    {
        public LogDocumentRepository_InAsync(string connString) : base(connString)
        {
        }
    }
    public class LogDocumentRepository_In : GenericRepository<LogDocumentModel_In>
    {
        public LogDocumentRepository_In(string connString) : base(connString)
        {
        }
    }
    public class LogHeaderRepository_InAsync : GenericRepositoryAsync<LogHeaderModel_In>
    {
        public LogHeaderRepository_InAsync(string connString) : base(connString)
        {
        }
    }
    public class LogHeaderRepository_In : GenericRepository<LogHeaderModel_In>
    {
        public LogHeaderRepository_In(string connString) : base(connString)
        {
        }
    }
    public class LogItemRepository_InAsync : GenericRepositoryAsync<LogItemModel_In>
    {
        public LogItemRepository_InAsync(string connString) : base(connString)
        {
        }
    }
    public class LogItemRepository_In : GenericRepository<LogItemModel_In>
    {
        public LogItemRepository_In(string connString) : base(connString)
        {
        }
    }
    public class LogMasterRepository_InAsync : GenericRepositoryAsync<LogMasterModel_In>
    {
        public LogMasterRepository_InAsync(string connString) : base(connString)
        {
        }
    }
    public class LogMasterRepository_In : GenericRepository<LogMasterModel_In>
    {
        public LogMasterRepository_In(string connString) : base(connString)
        {
        }
    }
    public class LogResponseRepository_InAsync : GenericRepositoryAsync<LogResponseModel_In>
    {
        public LogResponseRepository_InAsync(string connString) : base(connString)
        {
        }
    }
    public class LogResponseRepository_In : GenericRepository<LogResponseModel_In>
    {
        public LogResponseRepository_In(string connString) : base(connString)
        {
        }
    }
    public class LogUserExitRepository_InAsync : GenericRepositoryAsync<LogUserExitModel_In>
    {
        public LogUserExitRepository_InAsync(string connString) : base(connString)
        {
        }
    }
    public class LogUserExitRepository_In : GenericRepository<LogUserExitModel_In>
    {
        public LogUserExitRepository_In(string connString) : base(connString)
        {
        }
    }
}
