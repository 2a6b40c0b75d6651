/*
 * Lists ENT018 rows filtered by whichever query fields are set, plus an optional start time. The
 * same WHERE text runs first as a COUNT(*) query. The call throws if that count passes RowLimit
 * and otherwise fetches the rows.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel.DataAnnotations;
using FenreFen;
using FenreFen.BaseRepositories;
using Dapper;
using Dapper.Contrib.Extensions;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using WMSServiceCore.Models.QueryModels;

namespace WMSServiceCore.Repositories
{
    public class OutboundStatusRepository : GenericRepository<ENT018>
    {
        private string connStr;
        public OutboundStatusRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
        }
        public List<ENT018> GetList(OutboundDeliveryQuery query,int RowLimit)
        {
            string sqlWhere = " WHERE 1=1 ";
            if (!string.IsNullOrEmpty(query.CompanyCode))
                sqlWhere = sqlWhere + getInWhereStr("S18SKOD", query.CompanyCode);
            if (!string.IsNullOrEmpty(query.WarehouseCode))
                sqlWhere = sqlWhere + getInWhereStr("S18DEPO", query.WarehouseCode);
            if (!string.IsNullOrEmpty(query.OrderNumber))
                sqlWhere = sqlWhere + getInWhereStr("S18TESK", query.OrderNumber);
            if (!string.IsNullOrEmpty(query.MovementType))
                sqlWhere = sqlWhere + getInWhereStr("S18HKOD", query.MovementType);
            // StartDate is written into the SQL as a 'yyyy-MM-dd HH:mm:ss' literal. It is compared
            // with the value that ex_func_ConvertDate returns for the S18ITAR/S18IZMN pair.
            if (query.StartDate!=null)
                sqlWhere = sqlWhere + @" AND  dbo.ex_func_ConvertDate(S18ITAR , S18IZMN) >= '" + query.StartDate?.ToString("yyyy-MM-dd HH:mm:ss")+"'";
            int stts = 0;
            // Status is only validated as a number; the filter uses the original string. An empty
            // Status is not null, fails TryParse and throws.
            if (query.Status != null)
                if (!int.TryParse(query.Status, out stts))
                    throw new Exception("Status must be a number");
            if (!string.IsNullOrEmpty(query.Status))
                sqlWhere = sqlWhere + getInWhereStr("S18STAT", query.Status);
            // Type is passed to the filter without numeric validation.
            if (!string.IsNullOrEmpty(query.Type))
                sqlWhere = sqlWhere + getInWhereStr("S18HTIP", query.Type);
            string sqlCnt = @"SELECT Count(*) FROM ENT018 with(nolock) " + sqlWhere;
            var cnt = ExecuteScalar(sqlCnt);
            // The test is strictly greater: a count equal to RowLimit still returns its rows.
            if (cnt > RowLimit)
                throw new Exception(string.Format("The list contains more than {0} records. Use different criteria", RowLimit.ToString()));
            string sqlText = @"SELECT * FROM ENT018 with(nolock) " + sqlWhere;
            List<ENT018> result = new List<ENT018>();
            using (var con = getConnection())
            {
                result = con.Query<ENT018>(sqlText).ToList();
            }
            return result;
        }
    }
}
