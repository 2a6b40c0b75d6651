/*
 * Reads rows from a database view chosen by name, with optional IN filters per field, and returns
 * them either as name/value column lists or as typed ViewRowModel_DORVENIX1 objects. Both public
 * methods share getViewSource and the same WHERE-clause building and row-count limit.
 */
using FenreFen.BaseRepositories;
using Dapper;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using WMSServiceCore.Models.Customer_Models;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;

namespace WMSServiceCore.Repositories
{
    public class ViewDataRepository : GenericRepository<object>
    {
        public ViewDataRepository(string connStr) : base(connStr)
        {

        }     
        /// <summary>
        /// Finds a view case-insensitively and returns it quoted, for example "[dbo].[MyView]". A
        /// "dbo." prefix is stripped before matching, but other schema prefixes are not, so
        /// "sales.MyView" never matches. When several schemas hold the name, dbo wins.
        /// </summary>
        private string getViewSource(string ViewName)
        {
            string sql = string.Format(@"SELECT top 1 QUOTENAME(SCHEMA_NAME(o.schema_id)) + '.' + QUOTENAME(o.name) as fullName FROM sys.objects as o  with(nolock) WHERE o.type = 'V' AND upper(o.name) = replace(upper('{0}'),'DBO.','') ORDER BY case when o.schema_id = SCHEMA_ID('dbo') then 0 else 1 end", ViewName.Replace("'", "''"));
            dynamic[] rows = Query(sql).ToArray();
            if (rows.Length == 0) throw new Exception(string.Format("{0} View not Found", ViewName));
            return (string)rows[0].fullName;
        }
        public List<ViewRowModel> getViewData(string ViewName, List<WhereModel> ViewQuery)
        {
            List<ViewRowModel> page = new List<ViewRowModel>();
            if (string.IsNullOrEmpty(ViewName)) throw new Exception("View Name is Required");
            string viewSource = getViewSource(ViewName);
            // Each condition appended below begins with " and ", so this base keeps the clause
            // valid.
            string whereQuery = " where 1=1";
            if (ViewQuery != null)
            {
                if (ViewQuery!=null && ViewQuery.Count > 20) throw new Exception("Maximum 20 fields can queryable");
                foreach(WhereModel queryField in ViewQuery)
                {
                    // "?" counts as a missing name, as an empty name does.
                    if(string.IsNullOrEmpty(queryField.Name) || queryField.Name == "?") throw new Exception(string.Format("Field Name {0} must be have a value", queryField.Name));
                    if (queryField.INValues.Count == 0) throw new Exception(string.Format("Field Name {0} must be have a IN value List", queryField.Name));
                    if (queryField.INValues.Count > 32) throw new Exception(string.Format("Field Name {0} IN Value list can only contain 32 value", queryField.Name));
                    if (queryField.INValues.Count > 0)
                    {
                        // Values are quoted with single quotes doubled, and the field name is
                        // bracketed with "]" doubled. Name "Code" with values A and O'B yields "
                        // and [Code] IN ('A','O''B') ".
                        string inValue = string.Join("','", queryField.INValues.Select(v => (v ?? "").Replace("'", "''")));
                        string inCond = string.Format(" and [{0}] IN ('{1}') ", queryField.Name.Replace("]", "]]"), inValue);
                        whereQuery += inCond;
                    }
                }
            }
            // A count equal to maxDocCount passes. One row more throws before any data is read.
            long count = ExecuteScalar(string.Format("select count(*) from {0} {1} ", viewSource, whereQuery));
            if (count > ConnectionSettings.maxDocCount) throw new Exception(string.Format("View Kayıt Adet = {0} . Limit = {1}", count.ToString(), ConnectionSettings.maxDocCount));

            var result = Query(string.Format("select * from {0} {1} ", viewSource, whereQuery)).ToList();
            foreach (var resultRow in result)
            {
                // Each untyped row is read as a name-to-value dictionary. Columns keep their
                // result order, and values pass into ViewColumnModel unchanged.
                IDictionary<string, Object>  resultColumns = (IDictionary<string, Object>)resultRow;
                ViewRowModel dtRow = new ViewRowModel();
                dtRow.Columns = new List<ViewColumnModel>();
                foreach(var column in resultColumns)
                {
                    string key = column.Key;
                    var value = column.Value;
                    ViewColumnModel dtCol = new ViewColumnModel(key, value);
                    dtRow.Columns.Add(dtCol);
                }
                page.Add(dtRow);
            }
            
            return page;
        }
        /// <summary>
        /// Same filtering and row limit as getViewData, but with at most 20 IN values per field,
        /// and rows are mapped straight onto ViewRowModel_DORVENIX1 by column name.
        /// </summary>
        public List<ViewRowModel_DORVENIX1> getViewData_DORVENIX1(string ViewName, List<WhereModel> ViewQuery)
        {
            List<ViewRowModel_DORVENIX1> page = new List<ViewRowModel_DORVENIX1>();
            if (string.IsNullOrEmpty(ViewName)) throw new Exception("View Name is Required");
            string viewSource = getViewSource(ViewName);
            string whereQuery = " where 1=1";
            if (ViewQuery != null)
            {
                if (ViewQuery != null && ViewQuery.Count > 20) throw new Exception("Maximum 20 fields can queryable");
                foreach (WhereModel queryField in ViewQuery)
                {
                    if (string.IsNullOrEmpty(queryField.Name) || queryField.Name == "?") throw new Exception(string.Format("Field Name {0} must be have a value", queryField.Name));
                    if (queryField.INValues.Count == 0) throw new Exception(string.Format("Field Name {0} must be have a IN value List", queryField.Name));
                    if (queryField.INValues.Count > 20) throw new Exception(string.Format("Field Name {0} IN Value list can only contain 20 value", queryField.Name));
                    if (queryField.INValues.Count > 0)
                    {
                        string inValue = string.Join("','", queryField.INValues.Select(v => (v ?? "").Replace("'", "''")));
                        string inCond = string.Format(" and [{0}] IN ('{1}') ", queryField.Name.Replace("]", "]]"), inValue);
                        whereQuery += inCond;
                    }
                }
            }
            // The count check works as in getViewData and runs before the typed select.
            long count = ExecuteScalar(string.Format("select count(*) from {0} {1} ", viewSource, whereQuery));
            if (count > ConnectionSettings.maxDocCount) throw new Exception(string.Format("View Kayıt Adet = {0} . Limit = {1}", count.ToString(), ConnectionSettings.maxDocCount));

            var result = QueryGeneric<ViewRowModel_DORVENIX1>(string.Format("select * from {0} {1} ", viewSource, whereQuery)).ToList();
            page = result;
            
            

            return page;
        }
    }   
}
