// Stand-in for the Dapper.Contrib package, which no registry here serves. It holds only the members this
// program calls: the mapping attributes and Get/GetAll/Insert/Update/Delete with their async forms. The SQL
// it writes is SQL Server's (the identity comes back through SCOPE_IDENTITY()); Dapper runs it.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;

namespace Dapper.Contrib.Extensions
{
    [AttributeUsage(AttributeTargets.Class)]
    public class TableAttribute : Attribute
    {
        public TableAttribute(string tableName) { Name = tableName; }
        public string Name { get; set; }
    }

    [AttributeUsage(AttributeTargets.Property)]
    public class KeyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class ExplicitKeyAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class ComputedAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Property)]
    public class WriteAttribute : Attribute
    {
        public WriteAttribute(bool write) { Write = write; }
        public bool Write { get; }
    }

    public static class SqlMapperExtensions
    {
        static bool Has<A>(PropertyInfo p) where A : Attribute => p.GetCustomAttributes(true).Any(a => a is A);

        static bool IsColumn(PropertyInfo p)
        {
            var t = Nullable.GetUnderlyingType(p.PropertyType) ?? p.PropertyType;
            return p.CanRead && p.GetIndexParameters().Length == 0 && (t.IsPrimitive || t.IsEnum || t == typeof(string)
                || t == typeof(decimal) || t == typeof(DateTime) || t == typeof(DateTimeOffset) || t == typeof(Guid)
                || t == typeof(TimeSpan) || t == typeof(byte[]));
        }

        static Type ElementType(Type t)
        {
            if (t.IsArray) return t.GetElementType();
            if (t.IsGenericType && typeof(IEnumerable).IsAssignableFrom(t)) return t.GetGenericArguments()[0];
            return null;
        }

        static string TableName(Type t)
        {
            var table = t.GetCustomAttributes(false).OfType<TableAttribute>().FirstOrDefault();
            // A type without [Table] maps to its name plus "s", also for an interface, where
            // Dapper.Contrib drops a leading "I" first.
            return table != null ? table.Name : t.Name + "s";
        }

        static List<PropertyInfo> Columns(Type t) => t.GetProperties(BindingFlags.Public | BindingFlags.Instance).Where(IsColumn).ToList();

        static List<PropertyInfo> Keys(Type t)
        {
            var cols = Columns(t);
            var keys = cols.Where(Has<KeyAttribute>).ToList();
            // In this stub an Id property is not taken as the key when any property has
            // [ExplicitKey]; Dapper.Contrib skips it only when Id itself carries [ExplicitKey].
            if (keys.Count == 0 && !cols.Any(Has<ExplicitKeyAttribute>))
                keys = cols.Where(p => string.Equals(p.Name, "Id", StringComparison.OrdinalIgnoreCase)).ToList();
            return keys;
        }

        static List<PropertyInfo> AllKeys(Type t) => Keys(t).Concat(Columns(t).Where(Has<ExplicitKeyAttribute>)).ToList();

        static List<PropertyInfo> Writable(Type t)
        {
            var keys = Keys(t);
            return Columns(t).Where(p => !keys.Contains(p) && !Has<ComputedAttribute>(p)
                && !p.GetCustomAttributes(true).OfType<WriteAttribute>().Any(w => !w.Write)).ToList();
        }

        static PropertyInfo SingleKey(Type t)
        {
            var keys = AllKeys(t);
            if (keys.Count != 1) throw new DataException(t.Name + " must have exactly one [Key] or [ExplicitKey] property");
            return keys[0];
        }

        static string KeyWhere(Type t)
        {
            var keys = AllKeys(t);
            if (keys.Count == 0) throw new ArgumentException(t.Name + " has no [Key] or [ExplicitKey] property");
            return string.Join(" and ", keys.Select(k => k.Name + " = @" + k.Name));
        }

        static string GetSql(Type t) => "select * from " + TableName(t) + " where " + SingleKey(t).Name + " = @id";

        static string InsertSql(Type t)
        {
            var cols = Writable(t).Concat(Columns(t).Where(Has<ExplicitKeyAttribute>)).Distinct().ToList();
            return "insert into " + TableName(t) + " (" + string.Join(", ", cols.Select(c => "[" + c.Name + "]")) + ") values ("
                + string.Join(", ", cols.Select(c => "@" + c.Name)) + ");select SCOPE_IDENTITY() id";
        }

        static string UpdateSql(Type t) =>
            "update " + TableName(t) + " set " + string.Join(", ", Writable(t).Where(p => !Has<ExplicitKeyAttribute>(p)).Select(c => "[" + c.Name + "] = @" + c.Name))
            + " where " + KeyWhere(t);

        static string DeleteSql(Type t) => "delete from " + TableName(t) + " where " + KeyWhere(t);

        static void SetKey(object entity, object id)
        {
            var key = Keys(entity.GetType()).FirstOrDefault();
            if (key == null || id == null || id is DBNull || !key.CanWrite) return;
            var t = Nullable.GetUnderlyingType(key.PropertyType) ?? key.PropertyType;
            key.SetValue(entity, Convert.ChangeType(id, t), null);
        }

        public static T Get<T>(this IDbConnection connection, dynamic id, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            return connection.Query<T>(GetSql(typeof(T)), new { id = (object)id }, transaction, commandTimeout: commandTimeout).FirstOrDefault();
        }

        public static IEnumerable<T> GetAll<T>(this IDbConnection connection, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            return connection.Query<T>("select * from " + TableName(typeof(T)), null, transaction, commandTimeout: commandTimeout);
        }

        public static long Insert<T>(this IDbConnection connection, T entityToInsert, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var element = ElementType(typeof(T));
            if (element != null)
                return connection.Execute(InsertSql(element), entityToInsert, transaction, commandTimeout);
            var id = connection.ExecuteScalar(InsertSql(typeof(T)), entityToInsert, transaction, commandTimeout);
            SetKey(entityToInsert, id);
            return id == null || id is DBNull ? 0 : Convert.ToInt64(id);
        }

        public static bool Update<T>(this IDbConnection connection, T entityToUpdate, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var element = ElementType(typeof(T)) ?? typeof(T);
            return connection.Execute(UpdateSql(element), entityToUpdate, transaction, commandTimeout) > 0;
        }

        /// <summary>
        /// A null entity is not checked here, unlike Dapper.Contrib, whose Delete throws an
        /// ArgumentException for it.
        /// </summary>
        public static bool Delete<T>(this IDbConnection connection, T entityToDelete, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var element = ElementType(typeof(T)) ?? typeof(T);
            return connection.Execute(DeleteSql(element), entityToDelete, transaction, commandTimeout) > 0;
        }

        public static async Task<T> GetAsync<T>(this IDbConnection connection, dynamic id, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            return (await connection.QueryAsync<T>(GetSql(typeof(T)), new { id = (object)id }, transaction, commandTimeout)).FirstOrDefault();
        }

        public static Task<IEnumerable<T>> GetAllAsync<T>(this IDbConnection connection, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            return connection.QueryAsync<T>("select * from " + TableName(typeof(T)), null, transaction, commandTimeout);
        }

        public static async Task<int> InsertAsync<T>(this IDbConnection connection, T entityToInsert, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var element = ElementType(typeof(T));
            if (element != null)
                return await connection.ExecuteAsync(InsertSql(element), entityToInsert, transaction, commandTimeout);
            var id = await connection.ExecuteScalarAsync(InsertSql(typeof(T)), entityToInsert, transaction, commandTimeout);
            SetKey(entityToInsert, id);
            return id == null || id is DBNull ? 0 : Convert.ToInt32(id);
        }

        public static async Task<bool> UpdateAsync<T>(this IDbConnection connection, T entityToUpdate, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var element = ElementType(typeof(T)) ?? typeof(T);
            return await connection.ExecuteAsync(UpdateSql(element), entityToUpdate, transaction, commandTimeout) > 0;
        }

        public static async Task<bool> DeleteAsync<T>(this IDbConnection connection, T entityToDelete, IDbTransaction transaction = null, int? commandTimeout = null) where T : class
        {
            var element = ElementType(typeof(T)) ?? typeof(T);
            return await connection.ExecuteAsync(DeleteSql(element), entityToDelete, transaction, commandTimeout) > 0;
        }
    }
}
