/*
 * Returns ENT008 rows for a BlockageQuery, read by BlockageRepository inside the Run helper under
 * Methods.GetList_Services, with a new repository made on each call.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models.QueryModels;
using WMSServiceCore.Repositories;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Lists
{
    /// <summary>
    /// Stock blockages, selected by BlockageQuery.
    /// </summary>
    public class BlockageList : ServiceObjectBase
    {
        public class getBlockageList_Req : Request
        {
            public BlockageQuery BlockageQuery = new BlockageQuery();
        }

        public class getBlockageList_Res : Result
        {
            public List<ENT008> BlockageList = new List<ENT008>();
        }

        public getBlockageList_Res getBlockageList(getBlockageList_Req req)
        {
            var res = new getBlockageList_Res();
            // ConnectionSettings.maxDocCount goes to GetList along with the query, and the
            // repository's list replaces the empty BlockageList the response starts with.
            Run(req, Methods.GetList_Services, "getBlockageList", res, () =>
                res.BlockageList = new BlockageRepository(user.connStr).GetList(req.BlockageQuery, ConnectionSettings.maxDocCount));
            return res;
        }
    }
}
