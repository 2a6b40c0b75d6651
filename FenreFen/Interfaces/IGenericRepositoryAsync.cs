/*
 * Async counterpart of the repository contract. It has no access modifier, so it is internal to
 * its assembly. Most members mirror the synchronous interface wrapped in Task. It differs in a few
 * places: DeleteAsync reports success as a bool, FindAsync yields an IEnumerable rather than a
 * List, QueryGenericAsync has no command timeout, and the connection and where-string helpers are
 * also awaited.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Data;
using System.Threading.Tasks;

namespace FenreFen.Interfaces
{
    interface IGenericRepositoryAsync<TEntity> where TEntity : class
    {
        Task<TEntity> GetAsync(long ID);
        Task<IEnumerable<TEntity>> GetAllAsync();
        Task<long> AddAsync(TEntity entity);
        Task<long> AddAsync<T>(TEntity entity);
        Task<long> AddBulkAsync(List<TEntity> entityList);
        Task<bool> UpdateAsync(TEntity entity);
        Task<bool> UpdateBulkAsync(List<TEntity> entityList);
        Task<long> ExecuteAsync(string sql);
        Task<long> ExecuteScalarAsync(string Sql);
        Task<long> ExecuteAsync(string Sql, Dictionary<string, Object> parameters);
        Task<long> ExecuteAsync(string Sql, Object Params);
        Task<long> ExecuteParamsAsync(string Sql, Object parameters);
        Task<DynamicParameters> ExecuteSPAsync(string SPName, DynamicParameters parameters);
        /// <summary>
        /// Plain-SQL query mapped to TEntity. This is the overload that getMediaList in the project
        /// media repository calls by name.
        /// </summary>
        Task<IEnumerable<TEntity>> QueryAsync(string Sql);
        Task<IEnumerable<T>> QueryParamsAsync<T>(string Sql, Object Params, CommandType? commandType = null);
        Task<IEnumerable<T>> QueryGenericAsync<T>(string Sql, Object parameters = null, CommandType? commandType = null);
        Task<SqlMapper.GridReader> QueryMultipleAsync(string Sql, Object parameters = null);
        Task<DataTable> QueryDTAsync(string Sql);
        Task<bool> DeleteAsync(TEntity entity);
        Task<IDbConnection> getConnectionAsync();
        Task<IEnumerable<TEntity>> FindAsync(TEntity entity);
        Task<string> getInWhereStrAsync(string field, string fieldVal);

    }
}
