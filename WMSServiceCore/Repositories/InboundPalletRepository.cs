/*
 * Loads inbound pallets from ENT005 that match the optional fields of a PalletQuery, each with its
 * ENT005_SERIAL and ENT005_PROP rows, as InboundPalletGRModel objects. GetList builds one WHERE
 * clause from the filters and reuses it in four queries. It first counts the matching pallets
 * against RowLimit. It then runs the pallet, serial and property queries on one connection and
 * groups the child rows under their pallets in memory.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;
using WMSServiceCore.Models;
using WMSServiceCore.Models.QueryModels;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Web;

namespace WMSServiceCore.Repositories
{
    public class InboundPalletRepository : GenericRepository<InboundPalletGRModel>
    {
        string connStr;

        public InboundPalletRepository(string connStr) : base(connStr) 
        {
            this.connStr = connStr;
        }

        public List<InboundPalletGRModel> GetList(PalletQuery query, int RowLimit)
        {
            // Starting with an always-true condition means every filter can simply be appended to
            // the clause.
            string whereClause = " WHERE 1=1 ";

            #region filtering
            // PalletNo and Status are optional, but when given they must parse as numbers or the
            // call throws. A null or empty value skips the check and the filter.
            long palletNo; bool parsed = long.TryParse(query.PalletNo, out palletNo);
            if (!parsed && !string.IsNullOrEmpty(query.PalletNo)) throw new Exception("Palet No Numeric değer içermelidir");
            int palletStatus; parsed = int.TryParse(query.Status, out palletStatus);
            if (!parsed && !string.IsNullOrEmpty(query.Status)) throw new Exception("Statu alanı Numeric değer içermelidir");

            if (!string.IsNullOrEmpty(query.CompanyCode)) whereClause += getInWhereStr("E5.S05SKOD", query.CompanyCode);
            if (!string.IsNullOrEmpty(query.WarehouseCode)) whereClause += getInWhereStr("E5.S05DEPO", query.WarehouseCode);
            if (!string.IsNullOrEmpty(query.FromFirm)) whereClause += getInWhereStr("E5.S05MUSK", query.FromFirm);
            if (!string.IsNullOrEmpty(query.MovementType)) whereClause += getInWhereStr("E5.S05HKOD", query.MovementType);
            // The parsed number is written back, not the raw text, so "007" filters as 7.
            if (!string.IsNullOrEmpty(query.PalletNo)) whereClause += getInWhereStr("E5.S05PALN", palletNo.ToString());
            if (!string.IsNullOrEmpty(query.Status)) whereClause += getInWhereStr("E5.S05STAT", palletStatus.ToString());
            #endregion

            string countSql = "SELECT Count(*) FROM ENT005 E5 with(nolock) " + whereClause;

            // The count runs before any rows are loaded. A count equal to RowLimit passes: with
            // RowLimit 500, 500 rows load and 501 throws.
            long count = ExecuteScalar(countSql);
            if (count > RowLimit) throw new Exception(string.Format("The list contains more than {0} records. Use different criteria", RowLimit.ToString()));

            string sql = "SELECT E5.* FROM ENT005 E5 with(nolock) " + whereClause;

            // The serial and property queries reuse the same WHERE clause against ENT005 (a join
            // for serials, a subquery for properties), so they only fetch children of the
            // selected pallets.
            string sqlENT005_Serial = @"SELECT E5S.*  
                                FROM ENT005_SERIAL E5S with(nolock)
                                INNER JOIN ENT005 E5 with(nolock) ON E5.S05SKOD = E5S.S05SKOD AND E5.S05DEPO = E5S.S05DEPO 
                                AND E5.S05PALN = E5S.S05PALN AND E5.S05MALK = E5S.S05MALK  " + whereClause;

            // Properties are tied to pallets by pallet number alone. The grouping below matches on
            // the same single column.
            string sqlENT005_Prop = @"SELECT E5P.*  
                                FROM ENT005_PROP E5P with(nolock)
                                WHERE E5P.S05PALN IN (SELECT E5.S05PALN FROM ENT005 E5 with(nolock) " + whereClause + ")";

                //Ana tablodan veri ceekip List elde etme
            List<InboundPalletGRModel> palletList = new List<InboundPalletGRModel>();
            List<ENT005> resultENT005;
            List<ENT005_SERIAL> resultENT005_Serial;
            List<ENT005_PROP> resultENT005_Prop;
            using (IDbConnection conn = getConnection())
            {
                resultENT005 = conn.Query<ENT005>(sql).ToList();
                resultENT005_Serial = conn.Query<ENT005_SERIAL>(sqlENT005_Serial).ToList();
                resultENT005_Prop = conn.Query<ENT005_PROP>(sqlENT005_Prop).ToList();

                // Each ENT005 row becomes one model. Its serials are picked by the same four
                // columns the serial join uses, and each pallet scans the whole serial and
                // property lists.
                foreach (var ent005 in resultENT005)
                {
                    var pallet = new InboundPalletGRModel();
                    pallet.ENT005 = ent005;
                    pallet.ENT005Serial_List = resultENT005_Serial.Where(x=> x.S05SKOD == ent005.S05SKOD && x.S05DEPO == ent005.S05DEPO && x.S05PALN == ent005.S05PALN && x.S05MALK == ent005.S05MALK).ToList();
                    pallet.ENT005Prop_List = resultENT005_Prop.Where(x => x.S05PALN == ent005.S05PALN).ToList();

                    palletList.Add(pallet);
                }
            }
            return palletList;
        }
    }

}
