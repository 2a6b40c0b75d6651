/*
 * Looks up the SQL Server type name of a column by column name alone.
 */
using FenreFen.BaseRepositories;
using System;
using System.Linq;
using System.Web;

namespace WMSServiceCore.Repositories
{
    public class TableRepository : GenericRepository<object>
    {
        string connStr;
        
        public TableRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
            
        }   
        /// <summary>
        /// The name is searched across sys.columns of every table, with single quotes doubled. TOP
        /// 1 with no ORDER BY means that, when the name exists with different types, which type is
        /// returned is not fixed. No matching column makes the [0] index throw.
        /// </summary>
        public string getFieldType(string FieldName)
        {
            string sql = string.Format(@"select top 1 t.name
                                            from sys.columns c  with(nolock)
                                            inner
                                            join sys.types t  with(nolock) on c.system_type_id = t.user_type_id
                                            where c.name = '{0}'
                                            group by c.name, t.name"
                                        , (FieldName ?? "").Replace("'", "''"));
            return ((dynamic)Query(sql).ToArray()[0]).name;
            
        }

           
    } 
}
