/*
 * Returns ENT008 rows joined to PAL_GIRIS_SIP and to tbl_PARAMETERS rows with code '019', filtered
 * by whichever query fields are set. One WHERE text drives a COUNT(*) query first and then the row
 * query. The caller gets either every matching row or an exception when the count passes RowLimit.
 * Each filter fragment comes from the base class's getInWhereStr.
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
    public class BlockageRepository : GenericRepository<ENT008>
    {
        private string connStr;
        public BlockageRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
        }
        public List<ENT008> GetList(BlockageQuery query, int RowLimit)
        {
            // Every result must pass this base filter. Where the joined parameter row has
            // PR_PARDEG 1, the row needs PDATFN above 0; otherwise the CASE yields 1 and passes. A
            // row with no parameter match gets ISNULL 0 and is kept whatever PDATFN holds. The 1=1
            // gives the later fragments a clause to append to.
            string sqlWhere = " WHERE 1=1 and (Case When ISNULL(PR_PARDEG,0)=1 Then IsNull(PDATFN,0) Else 1 End) > 0 ";
            if (!string.IsNullOrEmpty(query.CompanyCode))
                sqlWhere = sqlWhere + getInWhereStr("E8.S08SKOD", query.CompanyCode);
            if (!string.IsNullOrEmpty(query.WarehouseCode))
                sqlWhere = sqlWhere + getInWhereStr("E8.S08AKOD", query.WarehouseCode);
            if (!string.IsNullOrEmpty(query.SkuCode))
                sqlWhere = sqlWhere + getInWhereStr("E8.S08SKUK", query.SkuCode);
            if (!string.IsNullOrEmpty(query.Type))
                sqlWhere = sqlWhere + getInWhereStr("E8.S08STTU", query.Type);
            if (!string.IsNullOrEmpty(query.Status))
                sqlWhere = sqlWhere + getInWhereStr("E8.S08STAT", query.Status);
            // Uses the same joins and WHERE as the row query, so the count matches the row set
            // that would be returned.
            string sqlCnt = @"SELECT Count(*) FROM ENT008 E8 with(nolock) 
                        Left Outer join PAL_GIRIS_SIP On S08UTKN=PDUTKN 
                        Left Outer Join tbl_PARAMETERS with (nolock) on PDSKOD=PR_SIRKET and PDAKOD=PR_DEPO and PDHTIP=PR_HARKOD And PR_PARKOD='019' 
                        " + sqlWhere;
            var cnt = ExecuteScalar(sqlCnt);
            // The test is strictly greater: with RowLimit 500, a count of 500 returns rows and a
            // count of 501 throws before the row query runs.
            if (cnt > RowLimit)
                throw new Exception(string.Format("The list contains more than {0} records. Use different criteria", RowLimit.ToString()));
            string sqlText = @"SELECT * FROM ENT008 E8 with(nolock) 
                        Left Outer join PAL_GIRIS_SIP On S08UTKN=PDUTKN 
                        Left Outer Join tbl_PARAMETERS with (nolock) on PDSKOD=PR_SIRKET and PDAKOD=PR_DEPO and PDHTIP=PR_HARKOD And PR_PARKOD='019' 
                        " + sqlWhere;
            using (var con = getConnection())
            {
                var result = con.Query<ENT008>(sqlText).ToList();
                return result;
            }
        }
    }
}
