/*
 * Forwards an inbound pallet list query to PalletLists.getInboundPalletList. A null request or
 * palletQuery returns state -1; otherwise the credentials are copied, the query is mapped into a
 * fresh PalletQuery, and state, message and inboundPalletList come back.
 */
using MiraTix.ServiceObjects;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using FenreFen.Helpers;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    public class PalletListsSAP
    {
        public getPalletList_Res getInboundPalletList(getPalletList_Req reqSAP)
        {
            PalletLists palletLists = new PalletLists();

            PalletLists.getPalletList_Req req_ao = new PalletLists.getPalletList_Req();
            // The fresh PalletQuery gives Mapper.MapObjectsProp a target to fill, so the inner
            // request holds its own query object.
            req_ao.palletQuery = new WMSServiceCore.Models.QueryModels.PalletQuery();
            PalletLists.getPalletList_Res res;

            getPalletList_Res res_saps = new getPalletList_Res();

            if (reqSAP == null || reqSAP.palletQuery == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object palletQuery is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            Mapper.MapObjectsProp(reqSAP.palletQuery, req_ao.palletQuery);

            res = palletLists.getInboundPalletList(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.inboundPalletList = res.inboundPalletList;

            return res_saps;
        }
    }
}
