/*
 * Reads ent0077 rows with status 0 for one company and warehouse into ITSActiveListModel items.
 * Each row is joined to BOX, ITS_SHIPPED_PRE and the customer's FIRMASTER record. Order data, the
 * ordering firm, ILMASTER and '075' parameters are optional joins. Both criteria are bound as
 * query parameters through the base QueryParams.
 */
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
using WMSServiceCore.Models;

namespace WMSServiceCore.Repositories
{
    public class ITSActiveListRepository : GenericRepository<ITSActiveListModel>
    {
        private string connStr;
        public ITSActiveListRepository(string connStr) : base(connStr)
        {
            this.connStr = connStr;
        }
        public List<ITSActiveListModel> GetITSActiveList(string Sirket,string Depo)
        {
            List<ITSActiveListModel> result = new List<ITSActiveListModel>();
            // The property names sSirket and sDepo must match the @sSirket and @sDepo placeholders
            // in the SQL.
            var param = new { sSirket=Sirket, sDepo=Depo };
            // GLNNO2 takes the order firm's (F2) CMENT03 if it is non-empty, else its CMGLNNO,
            // else the customer's (F1) CMENT03. The inner joins and the non-empty F1.CMGLNNO test
            // drop rows lacking a box, a pre-shipment record or a customer GLN. PR_PARDEG and
            // DISP_TYPE default to 0 when their optional joins find nothing.
            var strSql = @"SELECT S77ID, KMUSTERI, S77KOLINO, SMSIPY, DISPORDER, ISNull(DISP_TYPE,0) as DISP_TYPE, F1.CMGLNNO, (Case When IsNull(F2.CMENT03,'')<>'' Then F2.CMENT03 When IsNull(F2.CMGLNNO,'')<>'' Then F2.CMGLNNO Else F1.CMENT03 End) as GLNNO2, IsNull(PR_PARDEG,0) as PR_PARDEG, 
                        DBO.ex_func_ConvertDate(S77ITAR, S77IZMN) AS CRDATE, S77SSCC, GTIN, LOT, SEQ, dbo.ex_func_ConvertDate(EXPDATE,0) as EXPDATE, INBARCODE1, INBARTYPE1, INBARCODE2, INBARTYPE2, INBARCODE3, INBARTYPE3, INBARCODE4, INBARTYPE4, INBARCODE5, INBARTYPE5, 
                        F1.CMMUNV, I1.CIUTNT AS IL1, SMMSIP 
                        from ent0077 With (Nolock) 
                        Inner Join BOX With (Nolock) On KSKOD=S77SKOD and KOLINO=S77KOLINO
                        Inner Join ITS_SHIPPED_PRE With (Nolock) On BOXID=ID
                        Inner Join FIRMASTER F1 With (Nolock) On KSKOD=CMSKOD and KMUSTERI=CMMKOD
                        Left Outer Join SIPMASTER With (Nolock) On SMSIRK=KSKOD and SMSIPN=KSIPNO
                        Left Outer Join FIRMASTER F2 With (Nolock) On SMSIRK=F2.CMSKOD and SMBAYK=F2.CMMKOD
                        Left Outer Join ILMASTER I1 With (Nolock) On F1.CMULKD=I1.CIUKOD and F1.CMILKD=I1.CIIKOD
                        Left Outer Join tbl_Parameters with (nolock) On PR_SIRKET=SMSIRK and PR_DEPO=SMDAGK and PR_PARKOD='075' and PR_HARKOD=SMCHKD
                        Where IsNull(F1.CMGLNNO,'') != '' and S77SKOD=@sSirket and S77DEPO=@sDepo and S77STAT=0
                        Order By DISPORDER, S77KOLINO, INBARCODE1, INBARCODE2, INBARCODE3, DISP_TYPE, GTIN, LOT";
            result = QueryParams<ITSActiveListModel>(strSql,param).ToList();
            return result;
        }
    }
}
