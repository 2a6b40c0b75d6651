/*
 * Returns InboundPalletGRModel rows for a PalletQuery, read by InboundPalletRepository inside the
 * Run helper under Methods.InboundPalletList_Service.
 */
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using WMSServiceCore.Models.QueryModels;
using WMSServiceCore.Repositories;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects
{
    /// <summary>
    /// Received pallets with their serials and properties, selected by PalletQuery.
    /// </summary>
    public class PalletLists : ServiceObjectBase
    {
        public class getPalletList_Req : Request
        {
            public PalletQuery palletQuery = new PalletQuery();
        }

        public class getPalletList_Res : Result
        {
            public List<InboundPalletGRModel> inboundPalletList = new List<InboundPalletGRModel>();
        }

        public getPalletList_Res getInboundPalletList(getPalletList_Req req)
        {
            var res = new getPalletList_Res();
            // ConnectionSettings.maxDocCount is passed with the query, and the returned list
            // replaces the empty inboundPalletList of the response. Each call builds a new
            // repository from user.connStr.
            Run(req, Methods.InboundPalletList_Service, "getInboundPalletList", res, () =>
                res.inboundPalletList = new InboundPalletRepository(user.connStr).GetList(req.palletQuery, ConnectionSettings.maxDocCount));
            return res;
        }
    }
}
