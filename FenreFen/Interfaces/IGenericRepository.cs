/*
 * Synchronous repository contract for an entity class. It covers key-based get, listing, single
 * and bulk add and update, delete, and an example-based Find. It also exposes raw SQL execution,
 * scalar, stored-procedure, typed and multi-result queries, and DataTable queries. Several members
 * take plain SQL text, while others accept a parameter object or a Dictionary. The contract also
 * exposes the underlying connection and a helper that builds an IN-style where fragment from a
 * field name and value string.
 */
using Dapper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;

namespace FenreFen.Interfaces
{
    public interface IGenericRepository<TEntity> where TEntity : class
    {
        TEntity Get(long ID);
        IEnumerable<TEntity> GetAll();
        long Add(TEntity entity);
        /// <summary>
        /// A generic overload of Add. Its type argument does not appear in the parameter list, so
        /// callers must always specify it explicitly.
        /// </summary>
        long Add<T>(TEntity entity);
        long AddBulk(List<TEntity> entityList);
        bool Update(TEntity entity);
        bool UpdateBulk(List<TEntity> entityList);
        long Execute(string sql);
        long ExecuteScalar(string Sql);
        long Execute(string Sql, Dictionary<string, Object> parameters);
        long Execute(string Sql, Object Params);
        long ExecuteParams(string Sql, Object parameters);
        DynamicParameters ExecuteSP(string SPName, DynamicParameters parameters);
        IEnumerable<TEntity> Query(string Sql);
        /// <summary>
        /// Unlike Query, this returns rows mapped to any T, not to TEntity.
        /// </summary>
        IEnumerable<T> QueryParams<T>(string Sql, Object Params, CommandType? commandType=null);
        IEnumerable<T> QueryGeneric<T>(string Sql, Object parameters = null, CommandType? commandType = null, int? commandTimeout = null);
        SqlMapper.GridReader QueryMultiple(string Sql, Object parameters = null);
        DataTable QueryDT(string Sql);
        void Delete(TEntity entity);
        IDbConnection getConnection();
        List<TEntity> Find(TEntity entity);
        string getInWhereStr(string field,string fieldVal);
    }
}
