/*
 * Forwards an inbound pallet list of ENT019 entries to InboundPallet.addInboundPallet. A null
 * request or list returns state -1; otherwise the credentials and the list pass through unchanged,
 * and state, message and processResult are copied back.
 */
using MiraTix.ServiceObjects.Pallet;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System.ServiceModel;
using FenreFen.WMModels;
using System.Collections.Generic;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class InboundPalletSAP
    {
        public addInboundPallet_Res addInboundPallet(addInboundPallet_Req reqSAP)
        {
            InboundPallet inboundPallet = new InboundPallet();

            InboundPallet.addInboundPallet_Req req_ao = new InboundPallet.addInboundPallet_Req();
            // This list is replaced by the caller's list once the null check passes, so it never
            // reaches the call.
            req_ao.InboundPalletList = new List<ENT019>();
            InboundPallet.addInboundPallet_Res res = new InboundPallet.addInboundPallet_Res();

            addInboundPallet_Res res_saps = new addInboundPallet_Res();

            if (reqSAP == null || reqSAP.InboundPalletList == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object InboundPalletList is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            // The caller's list reference itself is handed over, so InboundPallet works on the
            // same entries the service received.
            req_ao.InboundPalletList = reqSAP.InboundPalletList;

            res = inboundPallet.addInboundPallet(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.processResult = res.processResult;

            return res_saps;
        }
    }
}
