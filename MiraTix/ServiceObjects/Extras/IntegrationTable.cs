/*
 * Builds and runs one parameterised SQL UPDATE on a table named in the request. It first checks
 * that a table name, update fields and where fields are present. It then turns both field lists
 * into clauses, converts each value with typedValue, and reports the row count that Execute
 * returns.
 */
using Dapper;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using WMSServiceCore.Repositories;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Extras
{
    /// <summary>
    /// Updates the rows of an integration table of the WMS database. Each value is passed as a parameter of
    /// its column's type (TableRepository.getFieldType).
    /// </summary>
    public class IntegrationTable : ServiceObjectBase
    {
        public class updIntegrationTable_Req : Request
        {
            public UpdTableModel Table = new UpdTableModel();
        }

        public class updIntegrationTable_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public updIntegrationTable_Res updIntegrationTable(updIntegrationTable_Req req)
        {
            var res = new updIntegrationTable_Res();
            Run(req, Methods.IntegrationTableUpdate_Service, "updIntegrationTable", res, () =>
            {
                var table = req.Table;
                // Each missing piece throws before the repository or any SQL is created.
                if (string.IsNullOrEmpty(table.TableName)) throw new Exception("Table Name is Required");
                if (table.UpdateFields == null || table.UpdateFields.Count == 0) throw new Exception("Update Fields are Required");
                if (table.WhereFields == null || table.WhereFields.Count == 0) throw new Exception("Where Fields are Required");

                var rep = new TableRepository(user.connStr);
                var parameters = new DynamicParameters();
                // Parameter names come from the shared parameter count, and string.Format
                // evaluates the SET list first. With update fields A and B and where field C, the
                // clauses are [A] = @p0, [B] = @p1 and [C] = @p2. Column names are bracketed with
                // any ] doubled, as T-SQL requires.
                Func<IEnumerable<FieldModel>, string, string> clause = (fields, separator) => string.Join(separator, fields.Select(f =>
                {
                    string name = "p" + parameters.ParameterNames.Count();
                    parameters.Add(name, typedValue(rep.getFieldType(f.FieldName), f.FieldValue));
                    return string.Format("[{0}] = @{1}", f.FieldName.Replace("]", "]]"), name);
                }));
                string sql = string.Format("update [{0}] set {1} where {2}", table.TableName.Replace("]", "]]"), clause(table.UpdateFields, ", "), clause(table.WhereFields, " and "));
                long count = rep.Execute(sql, parameters);
                // The count fills both EntityID and the log text, so 3 gives "3 rows updated".
                res.processResult.Add(new ProcessResult() { EntityCode = table.TableName, EntityID = count, LogMessage = count + " rows updated" });
            });
            return res;
        }

        static object typedValue(string type, string value)
        {
            if (value == null) return null;
            switch (type)
            {
                // Only "1" or any casing of "true" gives true, while "0" or "yes" gives false.
                case "bit": return value == "1" || value.ToLower() == "true";
                // Every integer width becomes long. "1.5" or "abc" throws FormatException, and
                // values too large for long throw OverflowException.
                case "tinyint": case "smallint": case "int": case "bigint": return Convert.ToInt64(value, CultureInfo.InvariantCulture);
                // float and real also become decimal, parsed with the invariant culture, so "1.5"
                // is 1.5m.
                case "decimal": case "numeric": case "money": case "float": case "real": return Convert.ToDecimal(value, CultureInfo.InvariantCulture);
                case "date": case "datetime": case "datetime2": case "smalldatetime": return Convert.ToDateTime(value, CultureInfo.InvariantCulture);
                default: return value;
            }
        }
    }
}
