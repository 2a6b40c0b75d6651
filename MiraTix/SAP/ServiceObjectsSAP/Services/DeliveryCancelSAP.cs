/*
 * Passes a delivery cancel request through to DeliveryCancel.addDeliveryCancel, translating
 * between the outward request and result types and the inner getDeliveryCancel_Req and
 * getDeliveryCancel_Res types. A missing request or list yields state -1 at once. Otherwise the
 * credentials and the list are passed on unchanged, and state, message and processResult come
 * back.
 */
using MiraTix.ServiceObjects.Sevk;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System.ServiceModel;
using System.Collections.Generic;
using WMSServiceCore.Models;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class DeliveryCancelSAP
    {
        public addDeliveryCancel_Res addDeliveryCancel(addDeliveryCancel_Req reqSAP)
        {
            DeliveryCancel deliveryCancel = new DeliveryCancel();

            DeliveryCancel.getDeliveryCancel_Req req_ao = new DeliveryCancel.getDeliveryCancel_Req();
            // This empty list is replaced by the caller's list after the null check, so the inner
            // request never carries it into the call.
            req_ao.deliveryCancelList = new List<DeliveryCancelModel>();
            DeliveryCancel.getDeliveryCancel_Res res = new DeliveryCancel.getDeliveryCancel_Res();

            addDeliveryCancel_Res res_saps = new addDeliveryCancel_Res();

            if (reqSAP == null || reqSAP.deliveryCancelList == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object deliveryCancelList is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            req_ao.deliveryCancelList = reqSAP.deliveryCancelList;

            res = deliveryCancel.addDeliveryCancel(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.processResult = res.processResult;

            return res_saps;
        }
    }
}
