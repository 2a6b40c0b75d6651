/*
 * Wraps Dapper and Dapper.Contrib calls for one entity type. Each call takes its own connection
 * from the ConnectionFactory built in the constructor and runs with a 600-second timeout, which
 * only QueryGeneric lets a caller change. The CRUD methods rely on the entity's [Table] and [Key]
 * attributes, while the Execute and Query families take raw SQL. QueryParams and ExecuteParams
 * first rewrite colon placeholders into Dapper's @ form. Find builds a filtered SELECT from
 * whichever properties of a sample entity hold a value and runs it through QueryGeneric, and
 * getInWhereStr and getINStr return SQL fragments for callers to splice into their own text.
 */
using FenreFen.Helpers;
using FenreFen.Interfaces;
using Dapper;
using Dapper.Contrib.Extensions;
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Linq;

namespace FenreFen.BaseRepositories
{
    /// <summary>
    /// Every method opens and disposes its own connection (QueryMultiple's caller reads and disposes the
    /// GridReader), so no transaction spans two calls.
    /// </summary>
    public abstract class GenericRepository<TEntity> : IGenericRepository<TEntity> where TEntity : class
    {
        /// <summary>
        /// Shared by every method; each call asks it for a fresh connection rather than keeping one
        /// open.
        /// </summary>
        protected ConnectionFactory connection;

        /// <summary>
        /// Command timeout in seconds, the unit Dapper's commandTimeout uses; QueryGeneric is the
        /// only method that accepts an override.
        /// </summary>
        const int TIMEOUT_SN = 600;

        public GenericRepository(string connStr)
        {
            // Null and empty strings are rejected here, but a whitespace-only string still reaches
            // the factory.
            if(connStr==null || connStr == "")
                throw new Exception("Connection String boş veya null!..");

            connection = new ConnectionFactory(connStr);
        }
        public TEntity Get(long ID)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                // Dapper.Contrib finds the row through the [Key] property and returns null when no
                // row matches.
                TEntity item = dbConnection.Get<TEntity>(ID, commandTimeout: TIMEOUT_SN);
                return item;
            }

        }

        public IEnumerable<TEntity> GetAll()
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                IEnumerable<TEntity> itemList = dbConnection.GetAll<TEntity>(commandTimeout: TIMEOUT_SN);
                return itemList;
            }
        }

        public long Add(TEntity entity)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                // Dapper.Contrib leaves [Key] properties out of the INSERT and returns the
                // generated identity.
                long id = dbConnection.Insert(entity, commandTimeout: TIMEOUT_SN);
                return id;
            }
        }

        public long Add<T>(TEntity entity)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                long id = dbConnection.Insert(entity, commandTimeout: TIMEOUT_SN);
                return id;
            }
        }

        public long AddBulk(List<TEntity> entityList)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                // Given a list, Dapper.Contrib returns the number of inserted rows instead of an
                // identity.
                return dbConnection.Insert(entityList, commandTimeout: TIMEOUT_SN);
            }
        }

        public bool Update(TEntity entity)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                bool result = dbConnection.Update(entity, commandTimeout: TIMEOUT_SN);
                return result;
            }
        }

        public bool UpdateBulk(List<TEntity> entityList)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                // Returns true when the UPDATE touched at least one row, so a list in which only
                // some rows exist still yields true.
                bool result = dbConnection.Update(entityList, commandTimeout: TIMEOUT_SN);
                return result;
            }
        }

        public long Execute(string Sql)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                return dbConnection.Execute(Sql, commandTimeout: TIMEOUT_SN);
            }
        }
        public long Execute(string Sql, Object Params)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                return dbConnection.Execute(Sql, Params, commandTimeout: TIMEOUT_SN);
            }
        }

        public long ExecuteScalar(string Sql)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                return dbConnection.ExecuteScalar<long>(Sql, commandTimeout: TIMEOUT_SN);
            }
        }
        public long Execute(string Sql, Dictionary<string, Object> parameters)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                return dbConnection.Execute(Sql, parameters, commandTimeout: TIMEOUT_SN);
            }
        }

        public long ExecuteParams(string Sql, Object parameters)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                // Placeholders such as :id become @id so Dapper can bind them; every colon in the
                // text is replaced, not only those in front of a parameter name.
                Sql = Sql.Replace(":", "@");
                return dbConnection.Execute(Sql, parameters, commandTimeout: TIMEOUT_SN);
            }
        }

        public DynamicParameters ExecuteSP(string SPName, DynamicParameters parameters)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                // Dapper writes output and return values back into this same DynamicParameters
                // instance, so the caller reads them from the returned object with Get.
                dbConnection.Execute(SPName, parameters, commandTimeout: TIMEOUT_SN, commandType: CommandType.StoredProcedure);
                return parameters;
            }
        }


        public IEnumerable<TEntity> Query(string Sql)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                // buffered: true reads every row into memory before the using block closes the
                // connection, so the returned sequence can still be enumerated.
                var result = dbConnection.Query<TEntity>(Sql, buffered: true, commandTimeout: TIMEOUT_SN);
                return result;
            }
        }
        public IEnumerable<T> QueryParams<T>(string Sql, dynamic Params, CommandType? commandType = null)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                // This check runs after a connection has already been obtained, and it guards the
                // Replace call below.
                if (Sql == null)
                    throw new Exception("SQL is null");

                Sql = Sql.Replace(":", "@");
                // Params is cast to object because an extension method such as Query cannot be
                // called with a dynamic argument.
                var result = dbConnection.Query<T>(Sql, (object)Params, buffered: true, commandTimeout: TIMEOUT_SN, commandType: commandType);
                return result;
            }
        }


        public IEnumerable<T> QueryGeneric<T>(string Sql, object parameters = null, CommandType? commandType = null, int? commandTimeout = null)
        {
            // A null commandType becomes Text, and a null commandTimeout falls back to TIMEOUT_SN
            // in the calls below.
            commandType = commandType == null ? CommandType.Text : commandType;

            using (IDbConnection dbConnection = connection.getConnection())
            {
                if (parameters == null)
                    return dbConnection.Query<T>(Sql, buffered: true, commandTimeout: (commandTimeout ?? TIMEOUT_SN), commandType: commandType); ;
                return dbConnection.Query<T>(Sql, parameters, buffered: true, commandTimeout: (commandTimeout ?? TIMEOUT_SN), commandType: commandType);
            }
        }
        public SqlMapper.GridReader QueryMultiple(string Sql, object parameters = null)
        {
            // Not wrapped in using, because the GridReader reads its result sets from this
            // connection after the method returns.
            IDbConnection dbConnection = connection.getConnection();
            if (parameters == null)
                return dbConnection.QueryMultiple(Sql, commandTimeout: TIMEOUT_SN);
            return dbConnection.QueryMultiple(Sql, parameters, commandTimeout: TIMEOUT_SN);
        }
        public virtual DataTable QueryDT(string Sql)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                DataTable dataTable = new DataTable();
                // DataTable.Load drains the reader before the connection is disposed, so the
                // returned table holds every row.
                var dataReader = dbConnection.ExecuteReader(Sql, commandTimeout: TIMEOUT_SN);
                dataTable.Load(dataReader);

                return dataTable;
            }
        }
        public void Delete(TEntity entity)
        {
            using (IDbConnection dbConnection = connection.getConnection())
            {
                dbConnection.Delete(entity, commandTimeout: TIMEOUT_SN);

            }
        }

        public IDbConnection getConnection()
        {
            // Returns a new connection from the factory that nothing in this class disposes, so
            // the caller owns it.
            return connection.getConnection();
        }

        public Boolean isConnectionOpen()
        {
            Boolean res = true;
            try
            {
                if (connection.getConnState() == ConnectionState.Open)
                    res = true;

            }
            catch (Exception )
            {
                res = false;
            }

            return res;
        }

        /// <summary>
        /// T tipik nesnesinden , verilen nesne içerisindeki herhangi bir property nin true olmasına bağımlı olara find çalıştırır
        /// </summary>
        /// <param name="entity"></param>
        /// <returns></returns>
        public List<TEntity> Find(TEntity entity)
        {
            // A null sample gives null, not an empty list.
            if (entity == null)
                return (null);

            try
            {
                var aType = entity.GetType();
                PropertyInfo[] properties = aType.GetProperties(BindingFlags.Instance | BindingFlags.Public);

                // The entity type must carry Dapper.Contrib's [Table]; without it this line throws
                // and the catch below rewraps the error.
                String TableName = aType.GetCustomAttribute<TableAttribute>().Name;
                // Starting with 1=1 lets each matched property append its condition with a leading
                // and, whether or not another condition came before it.
                String whereClause = "where 1=1 ";
                DynamicParameters parameters = new DynamicParameters();
                foreach (var prop in properties)
                {
                    var propTypeName = prop.PropertyType.FullName;
                    var valueProp = prop.GetValue(entity); // entity'deki prop'un değeri
                    // Type names are matched by substring, so Int32, Int64 and their Nullable
                    // forms qualify.
                    if (propTypeName.Contains("Int") || propTypeName.Contains("Decimal") || propTypeName.Contains("long") || (propTypeName.Contains("Byte") && !prop.PropertyType.IsArray))
                    {
                        //Eğer nullable bir değer ise ve değeri null değilse yada
                        //Datatype nullable değil ise ve prop değeri 0 dan farklı ise 
                        if ((propTypeName.Contains("Nullable") && valueProp != null)
                            || (!propTypeName.Contains("Nullable") && Convert.ToDecimal(valueProp) != 0))
                        {
                            // A non-nullable number counts as unset when it is zero, so a filter
                            // on zero is never added, while a nullable one is added whenever it
                            // holds a value, zero included. For new MailMessageModel { Task_Id = 5
                            // }, Id (0) is skipped and Task_Id appends and Task_Id = @Task_Id.
                            whereClause += String.Format(" and {0} = @{0} ", prop.Name);
                            parameters.Add(prop.Name, valueProp);
                        }
                    }
                    if (propTypeName.Contains("String"))
                    {
                        // datatype string ise ve değeri null değilse sorguya ekleniyor
                        if (valueProp != null && !String.IsNullOrEmpty((string)valueProp))
                        {
                            // Null and empty strings are both treated as unset and skipped.
                            whereClause += String.Format(" and {0} = @{0} ", prop.Name);
                            parameters.Add(prop.Name, valueProp);
                        }
                    }

                }
                // The table name is spliced in directly, and with(nolock) is SQL Server hint
                // syntax. With only Task_Id = 5 set, the text becomes select * from sys_mail
                // with(nolock) where 1=1  and Task_Id = @Task_Id.
                String query = String.Format("select * from {0} with(nolock) {1}", TableName, whereClause);

                using (var activeConn = connection.getConnection())
                {
                    // The query runs through QueryGeneric, which takes its own connection and
                    // buffers the rows before AsList.
                    List<TEntity> result = QueryGeneric<TEntity>(query, parameters).AsList();
                    return result;
                }
            }
            catch (Exception ex)
            {
                // The new exception carries only the inner message, so the original exception type
                // and stack trace are not kept.
                throw new Exception("GenericRepository.Find method Hata : " + ex.Message);
            }

        }

        public String getInWhereStr(string field, string fieldVal)
        {
            int maxExpressionCnt = 10;//SQL de IN ifadesi için sadece 10 tane değer olması sınırlaması var.
            string[] split = null;
            // fieldVal must not be null because Trim is called on it; blank or whitespace-only
            // input leaves split null.
            if (fieldVal.Trim() != "")
            {
                // Single quotes are removed before splitting, and the count argument caps the
                // result at 10 pieces, with the last piece holding any remaining text, commas
                // included.
                split = fieldVal.Replace("'", "").Split(new Char[] { ',' }
                        , maxExpressionCnt, StringSplitOptions.RemoveEmptyEntries);
            }

            // if empty
            if (split == null)
            {
                // Empty input gives a comparison with an empty string instead of dropping the
                // condition.
                return " AND " + field + " = '' ";
            }

            // single value 
            if (split.Length == 1)
            {
                // This branch uses the whole original fieldVal with each single quote doubled, not
                // the split piece.
                return " AND " + field + " = '" + fieldVal.Replace("'", "''") + "' ";
            }
            else // multiple values
            {
                string retVal = "";

                // Each piece is wrapped in quotes and the pieces are joined by commas, so field x
                // with a,b,c gives AND x IN ('a','b','c').
                for (int i = 0; i < split.Length; i++)
                {
                    retVal += "'" + split[i] + "'";
                    if (i < split.Length - 1) retVal += ",";
                }
                return " AND " + field + " IN (" + retVal + ") ";
            }

        }
        public string getINStr(List<string> fieldVal)
        {
            string inst = "";
            // A null list gives an empty string rather than a quoted list.
            if (fieldVal == null)
                return "";

            // Each value has its single quotes doubled and is wrapped in quotes, and string.Join
            // renders null entries as empty. A list of a, O'Neil and null gives 'a','O''Neil','',
            // and an empty list gives ''.
            inst = "'" + string.Join("','", fieldVal.Select(v => v == null ? v : v.Replace("'", "''")).ToArray()) + "'";

            return inst;
        }


    }
}
