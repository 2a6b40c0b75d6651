/*
 * Builds outbound delivery read models from order header rows and their related tables with
 * Dapper. Each list method turns the query object into one SQL WHERE fragment, counts the matching
 * header rows first and throws when the count exceeds RowLimit. It then runs one query per table
 * with that same fragment on a single connection. Child rows are grouped onto their headers in
 * memory by matching key columns, so each returned model holds one header and the child rows that
 * share its keys.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Web;
using WMSServiceCore.Models;
using WMSServiceCore.Models.QueryModels;
namespace WMSServiceCore.Repositories
{
    public class OutboundDeliveryRepository : GenericRepository<OutboundDeliveryModel>
    {
        private string connStr;
        public OutboundDeliveryRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
        }

        /// <summary>
        /// Returns one model per ENT006 header with its ENT007, ENT009, ENT015 and ENT0071 rows;
        /// every filter below appends to whereCond, which the count query and all five data queries
        /// share.
        /// </summary>
        public List<OutboundDeliveryModel> GetList(OutboundDeliveryQuery query, int RowLimit)
        {
            // Starting from the always-true 1=1 lets each optional filter be appended with a
            // leading AND, whichever filters are present.
            string whereCond = " WHERE 1=1 ";
            // Each text filter applies only when non-null and non-empty; the column name and value
            // go through getInWhereStr, whose result is appended as is.
            if (!string.IsNullOrEmpty(query.CompanyCode)) whereCond += getInWhereStr("S06SKOD", query.CompanyCode);
            if (!string.IsNullOrEmpty(query.WarehouseCode)) whereCond += getInWhereStr("S06DEPO", query.WarehouseCode);
            if (!string.IsNullOrEmpty(query.OrderNumber)) whereCond += getInWhereStr("S06TESL", query.OrderNumber);
            if (!string.IsNullOrEmpty(query.Firma)) whereCond += getInWhereStr("S06FIRM", query.Firma);
            if (!string.IsNullOrEmpty(query.MovementType)) whereCond += getInWhereStr("S06OHTP", query.MovementType);
            if (!string.IsNullOrEmpty(query.YuklemeNo)) whereCond += getInWhereStr("S06YUKN", query.YuklemeNo);
            if (!string.IsNullOrEmpty(query.Status)) whereCond += getInWhereStr("S06STAT", query.Status);
            // StartDate is written as a yyyy-MM-dd HH:mm:ss literal and compared with what
            // dbo.ex_func_ConvertDate returns for S06ITAR and S06IZMN, so rows at or after that
            // moment match.
            if (query.StartDate != null) whereCond += " AND  dbo.ex_func_ConvertDate(S06ITAR , S06IZMN) >= '" + query.StartDate?.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            // DeliveryNoteControl is three-way: true keeps orders with S06STTU = 3 or at least one
            // ENT009 row for the same company, warehouse and order; false keeps only orders with
            // no such row; null adds no condition.
            if (query.DeliveryNoteControl == true) whereCond += " AND  ( (S06STTU=3) OR ((select COUNT(*) from ENT009 with(nolock) where S09SKOD = S06SKOD AND S09DEPO = S06DEPO AND S09TESL = S06TESL ) >= 1 ) )";
            else if (query.DeliveryNoteControl == false) whereCond += " AND (select COUNT(*) from ENT009 with(nolock) where S09SKOD = S06SKOD AND S09DEPO = S06DEPO AND S09TESL = S06TESL ) = 0 ";
            // Orders with S06STTU equal to 4 are excluded whatever filters were given.
            whereCond += " AND S06STTU !=4";

            // The count runs before any data query so an oversized result fails early; with
            // RowLimit 500, a count of 500 passes and 501 throws.
            string countQuery = "SELECT Count(*) FROM ENT006 with(nolock) " + whereCond;
            long count = ExecuteScalar(countQuery);
            if (count > RowLimit)
                throw new Exception(string.Format("The list contains more than {0} records. Use different criteria", RowLimit.ToString()));

            // Adds DAGITIM_ADRESI per header: the first matching CELL row joined through
            // SIPMASTER_DGT for the same company and order, taking YLABEL when it is not empty and
            // otherwise what dbo.ex_func_FormatCell builds from YKORID, YYON, YKAT and YGOZ.
            // Dapper fills it only if ENT006 has a member of that name.
            string mainEntityQuery = @"SELECT E6.* ,
                                (SELECT Top 1 Case When YLABEL<>'' Then YLABEL Else dbo.ex_func_FormatCell(YKORID, YYON, YKAT, YGOZ, '') end
                                from SIPMASTER_DGT with (nolock) Inner Join CELL with (nolock) On YID=SV_DGCELLID Where SVSKOD=S06SKOD and SVSIPN=S06TESL) as DAGITIM_ADRESI 
                                FROM ENT006 E6 " + whereCond;

            string ent007EntityQuery = @"SELECT  E6.*, E7.* 
                                FROM ENT006 E6 with(nolock) 
                                INNER JOIN ENT007 E7 with(nolock) ON E6.S06SKOD = E7.S07SIRK 
                                        AND E6.S06TESL = E7.S07TESL " + whereCond;
            // The left join followed by S09SIRA IS NOT NULL keeps only headers that have ENT009
            // rows; this join matches company and order but not warehouse.
            string ent009EntityQuery = @"SELECT E9.*
                                FROM ENT006 E6 with(nolock)
                                LEFT OUTER JOIN ENT009 E9 with(nolock) ON E9.S09SKOD = E6.S06SKOD AND E9.S09TESL = S06TESL " + whereCond + " AND E9.S09SIRA IS NOT NULL ";
            // ENT015 rows are reached through ENT007 and must also match its S07KALN, yet below
            // they are grouped onto headers by company and order alone.
            string ent015EntityQuery = @"SELECT E15.* 
                                FROM ENT006 E6 with(nolock) 
                                INNER JOIN ENT007 E7 with(nolock) ON E6.S06SKOD = E7.S07SIRK AND E6.S06TESL = E7.S07TESL 
								INNER JOIN ENT015 E15 with(nolock) ON E7.S07SIRK = E15.S15SKOD AND E7.S07TESL = E15.S15SIPN AND E7.S07KALN = E15.S15KALN " + whereCond + " AND E15.S15SIPN IS NOT NULL";

            string ent0071EntityQuery = @"SELECT E71.* 
                                FROM ENT006 E6 with(nolock) 
                                INNER JOIN ENT0071 E71 with(nolock) ON E6.S06SKOD = E71.S71SIRKET 
                                        AND E6.S06TESL = E71.S71TESL" + whereCond;
            List<OutboundDeliveryModel> returnList = new List<OutboundDeliveryModel>();
            List<ENT006> mainEntityList; List<ENT007> ent007EntityList; List<ENT009> ent009EntityList; List<ENT015> ent015EntityList; List<ENT0071> ent0071EntityList;
            // All five result sets are read fully into lists on one connection, which the using
            // block disposes before the method returns.
            using (IDbConnection db = getConnection())
            {
                mainEntityList = db.Query<ENT006>(mainEntityQuery).ToList();
                ent007EntityList = db.Query<ENT007>(ent007EntityQuery).ToList();
                ent009EntityList = db.Query<ENT009>(ent009EntityQuery).ToList();
                ent015EntityList = db.Query<ENT015>(ent015EntityQuery).ToList();
                ent0071EntityList = db.Query<ENT0071>(ent0071EntityQuery).ToList();
                // Each header scans every child list, so grouping work grows with headers times
                // child rows; RowLimit bounds only the header side. A header with S06SKOD A and
                // S06TESL T1 collects the ENT007 rows whose S07SIRK is A and S07TESL is T1.
                foreach (ENT006 c in mainEntityList)
                {

                    OutboundDeliveryModel model = new OutboundDeliveryModel
                    {
                        ENT006 = c,
                        ENT007_List = ent007EntityList.Where(x => x.S07SIRK == c.S06SKOD && x.S07TESL == c.S06TESL).ToList(),
                        ENT009_List = ent009EntityList.Where(x => x.S09SKOD == c.S06SKOD && x.S09TESL == c.S06TESL).ToList(),
                        ENT015_List = ent015EntityList.Where(x => x.S15SKOD == c.S06SKOD && x.S15SIPN == c.S06TESL).ToList(),
                        ENT0071_List = ent0071EntityList.Where(x => x.S71SIRKET == c.S06SKOD && x.S71TESL == c.S06TESL).ToList()
                    };
                    returnList.Add(model);
                }
                
            }
            return returnList;
        }

        /// <summary>
        /// Returns each ENT006 header with its ENT0078 rows and the ENT0077 rows linked through
        /// S78KOLINO; it takes fewer filters than GetList and maps MovementType to S06HKOD rather
        /// than S06OHTP.
        /// </summary>
        public List<OutboundDeliveryBoxModel> GetBoxList(OutboundDeliveryQuery query, int RowLimit)
        {
            string whereCond = " WHERE 1=1 ";
            if (!string.IsNullOrEmpty(query.CompanyCode)) whereCond += getInWhereStr("S06SKOD", query.CompanyCode);
            if (!string.IsNullOrEmpty(query.WarehouseCode)) whereCond += getInWhereStr("S06DEPO", query.WarehouseCode);
            if (!string.IsNullOrEmpty(query.OrderNumber)) whereCond += getInWhereStr("S06TESL", query.OrderNumber);
            if (!string.IsNullOrEmpty(query.MovementType)) whereCond += getInWhereStr("S06HKOD", query.MovementType);
            if (query.StartDate != null) whereCond += " AND  dbo.ex_func_ConvertDate(S06ITAR , S06IZMN) >= '" + query.StartDate?.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            int statusNo = 0;
            // Status must parse as a single int when not null, so 7 passes while 7,8 or an empty
            // string throws; only the check matters, and the original text goes into the filter.
            if (query.Status != null && !int.TryParse(query.Status, out statusNo)) throw new Exception("Status must be a number");
            if (!string.IsNullOrEmpty(query.Status)) whereCond += getInWhereStr("S06STAT", query.Status.ToString());
            int yuklemeNo = 0;
            // YuklemeNo follows the same rule as Status: any non-null value that is not a whole
            // int throws before any query runs.
            if (query.YuklemeNo != null && !int.TryParse(query.YuklemeNo, out yuklemeNo)) throw new Exception("YuklemeNo must be a number");
            if (!string.IsNullOrEmpty(query.YuklemeNo)) whereCond += getInWhereStr("S06YUKN", query.YuklemeNo.ToString());
            whereCond += " AND S06STTU !=4";
            string countQuery = "SELECT Count(*) FROM ENT006 with(nolock) " + whereCond;
            long count = ExecuteScalar(countQuery);
            if (count > RowLimit)
                throw new Exception(string.Format("The list contains more than {0} records. Use different criteria", RowLimit.ToString()));
            string mainEntityQuery = @"SELECT E6.* FROM ENT006 E6 with(nolock) " + whereCond;
            string ent0078EntityQuery = @"SELECT E78.*
                                FROM ENT006 E6 with(nolock) 
                                INNER JOIN ENT0078 E78 with(nolock) ON E78.S78SKOD = E6.S06SKOD AND E78.S78SIPNO = E6.S06TESL " + whereCond;
            // S06TESL is selected alongside the ENT0077 columns so each row carries its order
            // number, which the grouping below needs because ENT0077 links to the order only
            // through ENT0078.
            string ent0077EntityQuery = @"SELECT E77.* , E6.S06TESL
                                FROM ENT006 E6 with(nolock) 
                                INNER JOIN ENT0078 E78 with(nolock) ON E78.S78SKOD = E6.S06SKOD AND E78.S78SIPNO = E6.S06TESL
                                INNER JOIN ENT0077 E77 with(nolock) ON E77.S77SKOD = E6.S06SKOD AND E77.S77KOLINO = E78.S78KOLINO" + whereCond;

            List<OutboundDeliveryBoxModel> returnList = new List<OutboundDeliveryBoxModel>();
            List<ENT006> mainEntityList; List<ENT0078> ent0078EntityList; List<ENT0077> ent0077EntityList;
            using (IDbConnection db = getConnection())
            {
                mainEntityList = db.Query<ENT006>(mainEntityQuery).ToList();
                ent0078EntityList = db.Query<ENT0078>(ent0078EntityQuery).ToList();
                ent0077EntityList = db.Query<ENT0077>(ent0077EntityQuery).ToList();
                foreach (ENT006 ent006 in mainEntityList)
                {
                    OutboundDeliveryBoxModel model = new OutboundDeliveryBoxModel
                    {
                        ENT006 = ent006,
                        ENT0078_List = ent0078EntityList.Where(x => x.S78SKOD == ent006.S06SKOD && x.S78SIPNO == ent006.S06TESL).ToList(),
                        ENT0077_List = ent0077EntityList.Where(x => x.S77SKOD == ent006.S06SKOD && x.S06TESL == ent006.S06TESL).ToList()
                    };
                    returnList.Add(model);
                }
            }
            return returnList;
        }

        /// <summary>
        /// Reads ENT0075 rows directly rather than ENT006 headers, filtering on S75 columns, and
        /// pairs each with the ENT0076 rows sharing its company, order and S75KOLINO value; no
        /// S06STTU exclusion applies here.
        /// </summary>
        public List<OutboundDeliveryNoteBoxModel> GetDeliveryNoteBoxList(OutboundDeliveryQuery query, int RowLimit)
        {
            string whereCond = " WHERE 1=1 ";
            if (!string.IsNullOrEmpty(query.CompanyCode)) whereCond += getInWhereStr("S75SIRKET", query.CompanyCode);
            if (!string.IsNullOrEmpty(query.WarehouseCode)) whereCond += getInWhereStr("S75DEPO", query.WarehouseCode);
            if (!string.IsNullOrEmpty(query.Firma)) whereCond += getInWhereStr("S75SFIRM", query.Firma);
            if (!string.IsNullOrEmpty(query.OrderNumber)) whereCond += getInWhereStr("S75SIPNO", query.OrderNumber);
            if (!string.IsNullOrEmpty(query.MovementType)) whereCond += getInWhereStr("S75HTIP1", query.MovementType);
            // StartDate compares with dbo.ex_func_ConvertDate over S75ISTR and S75IZMN, using the
            // same literal format as the other methods.
            if (query.StartDate != null) whereCond += " AND  dbo.ex_func_ConvertDate(S75ISTR , S75IZMN) >= '" + query.StartDate?.ToString("yyyy-MM-dd HH:mm:ss") + "'";
            int statusNo = 0;
            // Status is checked as in GetBoxList: non-null text must parse as an int or the call
            // throws.
            if (query.Status != null && !int.TryParse(query.Status, out statusNo)) throw new Exception("Status must be a number");
            if(!string.IsNullOrEmpty(query.Status)) whereCond += getInWhereStr("S75STAT", query.Status.ToString());

            string countQuery = "SELECT Count(*) FROM ENT0075 with(nolock) " + whereCond;
            long count = ExecuteScalar(countQuery);
            if (count > RowLimit)
                throw new Exception(string.Format("The list contains more than {0} records. Use different criteria", RowLimit.ToString()));
            string mainEntityQuery = @"SELECT E75.* FROM ENT0075 E75 with(nolock) " + whereCond;
            string ent0076EntityQuery = @"SELECT E76.*
                                FROM ENT0075 E75 with(nolock) 
                                INNER JOIN ENT0076 E76 with(nolock) ON E76.S76SIRKET = E75.S75SIRKET AND E76.S76SIPNO = E75.S75SIPNO AND E76.S76KOLINO = E75.S75KOLINO" + whereCond;
            List<OutboundDeliveryNoteBoxModel> returnList = new List<OutboundDeliveryNoteBoxModel>();
            List<ENT0075> mainEntityList; List<ENT0076> ent0076EntityList;
            using (IDbConnection db = getConnection())
            {
                mainEntityList = db.Query<ENT0075>(mainEntityQuery).ToList();
                ent0076EntityList = db.Query<ENT0076>(ent0076EntityQuery).ToList();
                foreach (ENT0075 ent0075 in mainEntityList)
                {
                    OutboundDeliveryNoteBoxModel model = new OutboundDeliveryNoteBoxModel
                    {
                        ENT0075 = ent0075,
                        ENT0076_List = ent0076EntityList.Where(x => x.S76SIRKET == ent0075.S75SIRKET && x.S76SIPNO == ent0075.S75SIPNO && x.S76KOLINO == ent0075.S75KOLINO).ToList()
                    };
                    returnList.Add(model);
                }
            }
            return returnList;
        }

    
    }
}
