/*
 * Forwards a full inbound pallet list to InboundPalletFull.addInboundPalletFull, returning state
 * -1 when the request or list is null. Otherwise it passes the credentials and the list on
 * unchanged, then copies state, message and processResult from the inner result.
 */
using MiraTix.ServiceObjects.Pallet;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System.ServiceModel;
using System.Collections.Generic;
using WMSServiceCore.Models;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class InboundPalletFullSAP
    {
        public addInboundPalletFull_Res addInboundPalletFull(addInboundPalletFull_Req reqSAP)
        {
            InboundPalletFull inboundPalletFull = new InboundPalletFull();

            InboundPalletFull.addInboundPalletFull_Req req_ao = new InboundPalletFull.addInboundPalletFull_Req();
            // This empty list is overwritten with the caller's list after the null check, so on
            // the early-return path it is simply dropped with req_ao.
            req_ao.InboundPalletFullList = new List<InboundPalletFullModel>();
            InboundPalletFull.addInboundPalletFull_Res res = new InboundPalletFull.addInboundPalletFull_Res();

            addInboundPalletFull_Res res_saps = new addInboundPalletFull_Res();

            if (reqSAP == null || reqSAP.InboundPalletFullList == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object InboundPalletList is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            req_ao.InboundPalletFullList = reqSAP.InboundPalletFullList;

            // res now refers to the returned result, and the instance made when it was declared is
            // dropped.
            res = inboundPalletFull.addInboundPalletFull(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.processResult = res.processResult;

            return res_saps;
        }
    }
}
