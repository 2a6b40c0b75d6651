/*
 * Forwards a multiple transfer request to MultipleTransfer.addMultipleTransfer, returning state -1
 * when the request or its ent042List is null. Otherwise it copies the credentials and the list
 * across, then copies state, message and processResult back.
 */
using MiraTix.ServiceObjects.Stock;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class MultipleTransferSAP
    {
        public addMultipleTransfer_Res addMultipleTransfer(addMultipleTransfer_Req reqSAP)
        {
            MultipleTransfer multipleTransfer = new MultipleTransfer();

            MultipleTransfer.addMultipleTransfer_Req req_ao = new MultipleTransfer.addMultipleTransfer_Req();
            MultipleTransfer.addMultipleTransfer_Res res = new MultipleTransfer.addMultipleTransfer_Res();

            addMultipleTransfer_Res res_saps = new addMultipleTransfer_Res();

            // An empty list passes this check and is still sent to addMultipleTransfer.
            if (reqSAP == null || reqSAP.ent042List == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object ent042List is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            // The outward ent042List feeds the inner ENT042_List; the two names differ, but they
            // carry the same list.
            req_ao.ENT042_List = reqSAP.ent042List;

            res = multipleTransfer.addMultipleTransfer(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.processResult = res.processResult;

            return res_saps;
        }
    }
}
