/*
 * Holds two operations over ITS data, each run through the Run helper. getITSActiveList reads
 * ITSActiveListModel rows for a company and warehouse. addITSActive stores a request's ITS_ACTIVE
 * rows through Save and ITS_ACTIVERepository.
 */
using FenreFen.Interfaces;
using FenreFen.WMRepositories;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models.QueryModels;
using WMSServiceCore.Models;
using WMSServiceCore.Repositories;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.ITS
{
    /// <summary>
    /// Tracking (ITS) records of boxes: added, and listed per company and warehouse.
    /// </summary>
    public class ITSActive : ServiceObjectBase
    {
        public class addITS_Active_Req : Request
        {
            public List<ITS_ACTIVE> ITSActiveList = new List<ITS_ACTIVE>();
        }

        public class addITS_Active_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        /// <summary>
        /// Request of getITSActiveList, whose query field starts as a new, non-null ITSActiveQuery.
        /// </summary>
        public class getITSActiveList_Req : Request
        {
            public ITSActiveQuery ITSActiveQuery = new ITSActiveQuery();
        }

        public class getITSActiveList_Res : Result
        {
            public List<ITSActiveListModel> itsActiveList = new List<ITSActiveListModel>();
        }

        public getITSActiveList_Res getITSActiveList(getITSActiveList_Req req)
        {
            var res = new getITSActiveList_Res();
            // Only CompanyCode and WarehouseCode from the query reach the repository, and no
            // maxDocCount is passed.
            Run(req, Methods.GetITSActive_Service, "getITSActiveList", res, () =>
                res.itsActiveList = new ITSActiveListRepository(user.connStr).GetITSActiveList(req.ITSActiveQuery.CompanyCode, req.ITSActiveQuery.WarehouseCode));
            return res;
        }

        public addITS_Active_Res addITSActive(addITS_Active_Req req)
        {
            var res = new addITS_Active_Res();
            Run(req, Methods.addITSActive_Service, "addITSActive", res, () =>
            {
                var rep = new ITS_ACTIVERepository(user.connStr);
                // SIRKOD and ORDERNO are the two code selectors. Every row is its own header with
                // no child rows, and Save's result list replaces processResult.
                res.processResult = Save(req.ITSActiveList, x => x.SIRKOD, x => x.ORDERNO, x => x, x => null, (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
