/*
 * Runs data access for one entity type through Dapper and Dapper.Contrib. Most methods take a
 * fresh connection from the shared ConnectionFactory, run one command with the same timeout, and
 * dispose the connection in a using block before returning. Entity reads and writes go through
 * Contrib's key-mapped Get, Insert, Update and Delete, while raw SQL, stored procedures and
 * queries go through Dapper's Execute and Query calls. FindAsync builds a filter from an example
 * entity and hands it to QueryGenericAsync, and the string helpers build equality and IN fragments
 * that callers append to SQL.
 */
using Dapper;
using Dapper.Contrib.Extensions;
using FenreFen.Helpers;
using FenreFen.Interfaces;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace FenreFen.BaseRepositories
{
    public abstract class GenericRepositoryAsync<TEntity> : IGenericRepositoryAsync<TEntity> where TEntity : class
    {
        /// <summary>
        /// Holds only what is needed to create connections; each operation asks it for its own
        /// connection.
        /// </summary>
        protected ConnectionFactory connection;
        /// <summary>
        /// Command timeout in seconds, i.e. ten minutes, passed to every Dapper call in this class.
        /// </summary>
        const int TIMEOUT_SN = 600;

        public GenericRepositoryAsync(string connStr)
        {
            // Only null and "" are rejected here; a whitespace-only string still reaches the
            // factory.
            if (connStr == null || connStr == "")
                throw new Exception("Connection String boş veya null!..");

            connection = new ConnectionFactory(connStr);
        }

        public virtual async Task<TEntity> GetAsync(long ID)
        {
            using (var conn = connection.getConnection())
            {
                // Contrib looks the row up by the entity's key property and yields null when no
                // row matches.
                var res = await conn.GetAsync<TEntity>(ID, commandTimeout: TIMEOUT_SN);
                return res;
            }
        }

        public virtual async Task<IEnumerable<TEntity>> GetAllAsync()
        {
            using (IDbConnection conn = connection.getConnection())
            {
                var res = await conn.GetAllAsync<TEntity>(commandTimeout: TIMEOUT_SN);
                return res;
            }
        }

        public virtual async Task<long> AddAsync(TEntity entity)
        {
            using (IDbConnection conn = connection.getConnection())
            {
                // Contrib returns the new row's identity value, which is why the result is a long.
                var res = await conn.InsertAsync<TEntity>(entity, commandTimeout: TIMEOUT_SN);
                return res;
            }
        }

        /// <summary>
        /// Runs the same insert as the non-generic overload above.
        /// </summary>
        public virtual async Task<long> AddAsync<T>(TEntity entity)
        {
            using (IDbConnection conn = connection.getConnection())
            {
                var res = await conn.InsertAsync<TEntity>(entity, commandTimeout: TIMEOUT_SN);
                return res;
            }
        }

        public virtual async Task<long> AddBulkAsync(List<TEntity> entityList)
        {
            using (var conn = connection.getConnection())
            {
                // Passing the list makes Contrib insert one row per element and return the count
                // of inserted rows rather than an identity.
                var res = await conn.InsertAsync<List<TEntity>>(entityList, commandTimeout: TIMEOUT_SN);
                return res;
            }
        }

        public virtual async Task<bool> UpdateAsync(TEntity entity)
        {
            using (var conn = connection.getConnection())
            {
                var res = await conn.UpdateAsync<TEntity>(entity, commandTimeout: TIMEOUT_SN);
                return res;
            }
        }

        public virtual async Task<bool> UpdateBulkAsync(List<TEntity> entityList)
        {
            using (var conn = connection.getConnection())
            {
                // Contrib updates each element by key and returns true when at least one row was
                // updated.
                var res = await conn.UpdateAsync<List<TEntity>>(entityList, commandTimeout: TIMEOUT_SN);
                return res;
            }
        }

        public virtual async Task<long> ExecuteAsync(string Sql)
        {
            using (var conn = connection.getConnection())
            {
                // Dapper returns the affected row count, widened here to long.
                long result = await conn.ExecuteAsync(Sql, commandTimeout: TIMEOUT_SN);
                return result;
            }
        }

        public virtual async Task<long> ExecuteAsync(string Sql, object Params)
        {
            using (var conn = connection.getConnection())
            {
                long result = await conn.ExecuteAsync(Sql, Params, commandTimeout: TIMEOUT_SN);
                return result;
            }
        }

        public virtual async Task<long> ExecuteScalarAsync(string Sql)
        {
            using (var conn = connection.getConnection())
            {
                // Reads the first column of the first row and converts it to long.
                long result = await conn.ExecuteScalarAsync<long>(Sql, commandTimeout: TIMEOUT_SN);
                return result;
            }
        }

        public virtual async Task<long> ExecuteAsync(string Sql, Dictionary<string, object> parameters)
        {
            using (var conn = connection.getConnection())
            {
                // Dapper binds each dictionary key as a named parameter.
                long result = await conn.ExecuteAsync(Sql, parameters, commandTimeout: TIMEOUT_SN);
                return result;
            }
        }

        public virtual async Task<long> ExecuteParamsAsync(string Sql, object parameters)
        {
            using (var conn = connection.getConnection())
            {
                // Every colon in the text becomes @, so "where Id = :Id" runs as "where Id = @Id".
                Sql = Sql.Replace(":", "@");

                long result = await conn.ExecuteAsync(Sql, parameters, commandTimeout: TIMEOUT_SN);
                return result;
            }
        }

        public virtual async Task<DynamicParameters> ExecuteSPAsync(string SPName, DynamicParameters parameters)
        {
            using (var conn = connection.getConnection())
            {
                // Output and return values are written back into the same DynamicParameters
                // object, which is why it is returned for the caller to read with Get.
                await conn.ExecuteAsync(SPName, parameters, commandTimeout: TIMEOUT_SN, commandType: CommandType.StoredProcedure);
                return parameters;
            }
        }

        public virtual async Task<IEnumerable<TEntity>> QueryAsync(string Sql)
        {
            using (var conn = connection.getConnection())
            {
                return await conn.QueryAsync<TEntity>(Sql, commandTimeout: TIMEOUT_SN);
            }
        }

        public async Task<IEnumerable<T>> QueryParamsAsync<T>(string Sql, object parameters, CommandType? commandType = null)
        {
            using (var conn = connection.getConnection())
            {
                // This check runs after the connection is created; the using block still disposes
                // it when the exception is thrown.
                if (Sql == null)
                    throw new Exception("SQL is null");

                Sql = Sql.Replace(":", "@");

                return await conn.QueryAsync<T>(Sql, parameters, commandTimeout: TIMEOUT_SN, commandType: commandType);
            }
        }

        public virtual async Task<IEnumerable<T>> QueryGenericAsync<T>(string Sql, object parameters = null, CommandType? commandType = null)
        {
            // A null command type falls back to plain SQL text.
            commandType = (commandType == null) ? CommandType.Text : commandType;
            using (var conn = connection.getConnection())
            {
                if (parameters == null)
                    return await conn.QueryAsync<T>(Sql, null, commandTimeout: TIMEOUT_SN, commandType: commandType);
                else
                    return await conn.QueryAsync<T>(Sql, parameters, commandTimeout: TIMEOUT_SN, commandType: commandType);
            }
        }

        public async Task<SqlMapper.GridReader> QueryMultipleAsync(string Sql, object parameters = null)
        {
            // No using here, because the returned GridReader reads its result sets from this
            // connection and needs it open while the caller reads them.
            var conn = connection.getConnection();
            if (parameters == null)
                return await conn.QueryMultipleAsync(Sql, null, commandTimeout: TIMEOUT_SN);
            else
                return await conn.QueryMultipleAsync(Sql, parameters, commandTimeout: TIMEOUT_SN);
        }

        public virtual async Task<DataTable> QueryDTAsync(string Sql)
        {
            using (var conn = connection.getConnection())
            {
                DataTable datatable = new DataTable();
                IDataReader reader = await conn.ExecuteReaderAsync(Sql, commandTimeout: TIMEOUT_SN);

                // Load drains the reader into the table before the using block disposes the
                // connection.
                datatable.Load(reader);
                return datatable;
            }
        }

        public virtual async Task<bool> DeleteAsync(TEntity entity)
        {
            using (var conn = connection.getConnection())
            {
                // Contrib deletes by the entity's key and returns true when a row was removed.
                return await conn.DeleteAsync<TEntity>(entity, commandTimeout: TIMEOUT_SN);
            }
        }

        /// <summary>
        /// The caller owns the returned connection and must dispose it.
        /// </summary>
        public IDbConnection getConnection()
        {
            return connection.getConnection();
        }

        public Task<IDbConnection> getConnectionAsync()
        {
            return connection.getConnectionAsync();
        }

        public bool isConnectionOpen()
        {
            var res = true;
            try
            {
                if (connection.getConnState() == ConnectionState.Open)
                    res = true;
            }
            catch (Exception)
            {
                // Any failure while reading the connection state is reported as false.
                res = false;
            }
            return res;
        }

        public async Task<IEnumerable<TEntity>> FindAsync(TEntity entity)
        {
            // A null example entity yields null, not an empty sequence.
            if (entity == null)
                return null;

            try
            {
                var t = entity.GetType();
                PropertyInfo[] properties = t.GetProperties(BindingFlags.Public | BindingFlags.Instance);
                // The table name comes from the Table attribute on the entity's runtime type; if
                // the attribute is missing, the resulting error is rewrapped by the catch below.
                string tableName = t.GetCustomAttribute<TableAttribute>().Name;
                // The constant condition lets every following filter start with "and".
                string where = "where 1=1 ";
                DynamicParameters parameters = new DynamicParameters();
                foreach (var prop in properties)
                {
                    var propTypeName = prop.PropertyType.FullName;
                    var value = prop.GetValue(entity, null);

                    // Numeric types are matched by substring of the full type name, so Int16,
                    // Int32, Int64, Decimal and Byte (but not byte[]) qualify, nullable forms
                    // included. A non-nullable number is filtered only when it is not zero, while
                    // a nullable one is filtered whenever it has a value: Id = 0 adds no filter,
                    // but Count? = 0 adds "and Count = @Count".
                    if (propTypeName.Contains("Int") || propTypeName.Contains("Decimal") || propTypeName.Contains("long") || (propTypeName.Contains("Byte") && !prop.PropertyType.IsArray))
                        if (propTypeName.Contains("Nullable") && value != null || !propTypeName.Contains("Nullable") && Convert.ToDecimal(value) != 0)
                        {
                            where += string.Format(" and {0} = @{0} ", prop.Name);
                            parameters.Add(prop.Name, value);
                        }

                    // Null or empty strings add no filter; property types matching neither check,
                    // such as DateTime or bool, never filter.
                    if (propTypeName.Contains("String"))
                        if (value != null && !string.IsNullOrEmpty(((string)value)))
                        {
                            where += string.Format(" and {0} = @{0} ", prop.Name);
                            parameters.Add(prop.Name, value);
                        }
                }

                // For table Users with Id = 5 and Name = "A" this gives "select * from Users
                // with(nolock) where 1=1 and Id = @Id and Name = @Name", with filters in
                // reflection property order.
                var sql = string.Format("select * from {0} with(nolock) {1}", tableName, where);

                using (var conn = connection.getConnection())
                {
                    // QueryGenericAsync opens its own connection for the query.
                    var res = await QueryGenericAsync<TEntity>(sql, parameters);
                    return res;
                }
            }
            catch (Exception ex)
            {
                // Only the inner message is kept in the new exception.
                throw new Exception("GenericRepository.Find method Hata : " + ex.Message);
            }
        }

        public string getInWhereStr(string field, string fieldVal)
        {
            int maxExpressionCnt = 10;
            string[] splitedArr = null;

            // Single quotes are removed before splitting, and the split stops at 10 pieces, so the
            // tenth piece keeps any remaining commas.
            if (fieldVal.Trim() != "")
                splitedArr = fieldVal.Replace("'", "").Split(new char[] { ',' }, maxExpressionCnt, StringSplitOptions.RemoveEmptyEntries);

            // Blank input yields a filter comparing the field to an empty string.
            if (splitedArr == null)
                return " AND " + field + " = '' ";
            if (splitedArr.Length == 1)
                return " AND " + field + " = '" + fieldVal.Replace("'", "''") + "' ";
            else
            {
                string result = "";
                foreach (var spl in splitedArr)
                {
                    // Example: field Code with "a,b,c" gives " AND Code IN ('a','b','c') ".
                    result = result + "'" + spl + "'";
                    // A comma follows each piece whose value differs from the last piece.
                    if (spl != splitedArr.Last())
                        result += ",";
                }

                return " AND " + field + " IN (" + result + ") ";
            }
        }

        public Task<string> getInWhereStrAsync(string field, string fieldVal)
        {
            // The work is synchronous; the finished result is only wrapped in a completed task.
            return Task.FromResult(getInWhereStr(field, fieldVal));
        }

        public string getINStr(List<string> fieldVal)
        {
            var strIn = "";
            // Null gives "", while an empty list gives "''".
            if (fieldVal == null)
                return "";
            else
                strIn = "'" + string.Join("','", fieldVal.Select(v => v?.Replace("'", "''")).ToArray()) + "'";

            return strIn;
        }
    }
}
