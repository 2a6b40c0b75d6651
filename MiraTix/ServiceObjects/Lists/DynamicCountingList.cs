/*
 * Returns the ENT011 rows of one company and warehouse. ENT011Repository.Find gets an ENT011 whose
 * S11SIRK and S11DEPO are set from the query. The result is refused with an exception when it
 * holds more than ConnectionSettings.maxDocCount rows.
 */
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using System;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models.QueryModels;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Lists
{
    /// <summary>
    /// Dynamic (cycle) counting records of a company's warehouse, selected by CountingQuery.
    /// </summary>
    public class DynamicCountingList : ServiceObjectBase
    {
        public class getCountingList_Req : Request
        {
            public CountingQuery CountingQuery = new CountingQuery();
        }

        public class getCountingList_Res : Result
        {
            public List<ENT011> DynamicCountingList = new List<ENT011>();
        }

        public getCountingList_Res getDynamicCountingList(getCountingList_Req req)
        {
            var res = new getCountingList_Res();
            Run(req, Methods.GetList_Services, "getDynamicCountingList", res, () =>
            {
                res.DynamicCountingList = new ENT011Repository(user.connStr).Find(new ENT011() { S11SIRK = req.CountingQuery.CompanyCode, S11DEPO = req.CountingQuery.WarehouseCode });
                // The check runs after the full fetch and is strict. With maxDocCount 500, 500
                // rows pass and 501 throw, though the list is already assigned to the response by
                // then.
                if (res.DynamicCountingList.Count > ConnectionSettings.maxDocCount)
                    throw new Exception(string.Format("The list contains more than {0} records. Use different criteria", ConnectionSettings.maxDocCount));
            });
            return res;
        }
    }
}
