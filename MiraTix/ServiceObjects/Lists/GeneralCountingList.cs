/*
 * Returns the ENVMASTER rows of one company and warehouse. ENVMASTERRepository.Find gets an
 * ENVMASTER whose EMSKOD and EMDEPO are set from the query. The result is refused with an
 * exception when it holds more than ConnectionSettings.maxDocCount rows.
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
    /// General (inventory) counting records of a company's warehouse, selected by CountingQuery.
    /// </summary>
    public class GeneralCountingList : ServiceObjectBase
    {
        public class getCountingList_Req : Request
        {
            public CountingQuery CountingQuery = new CountingQuery();
        }

        public class getCountingList_Res : Result
        {
            public List<ENVMASTER> GeneralCountingList = new List<ENVMASTER>();
        }

        public getCountingList_Res getGeneralCountingList(getCountingList_Req req)
        {
            var res = new getCountingList_Res();
            Run(req, Methods.GetList_Services, "getGeneralCountingList", res, () =>
            {
                res.GeneralCountingList = new ENVMASTERRepository(user.connStr).Find(new ENVMASTER() { EMSKOD = req.CountingQuery.CompanyCode, EMDEPO = req.CountingQuery.WarehouseCode });
                // The check follows the full fetch and uses a strict greater-than. With
                // maxDocCount 500, 500 rows pass and 501 throw, though the list is already on the
                // response.
                if (res.GeneralCountingList.Count > ConnectionSettings.maxDocCount)
                    throw new Exception(string.Format("The list contains more than {0} records. Use different criteria", ConnectionSettings.maxDocCount));
            });
            return res;
        }
    }
}
