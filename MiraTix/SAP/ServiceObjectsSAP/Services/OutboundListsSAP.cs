/*
 * Exposes outbound status and delivery list queries by forwarding them to OutboundLists. Both
 * methods take the same outward request and create the inner request with a fresh
 * OutboundDeliveryQuery. Each returns state -1 when the request or its query is null; otherwise it
 * copies the credentials, maps the caller's query across with Mapper.MapObjectsProp, calls
 * OutboundLists once, and copies state, message and the list back.
 */
using MiraTix.ServiceObjects;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using FenreFen.Helpers;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class OutboundListsSAP
    {
        /// <summary>
        /// This method is named getOutboundOrderStatusList here, but it calls
        /// OutboundLists.getOutboundStatusList and returns its OutboundStatusList.
        /// </summary>
        public getOutboundStatus_Res getOutboundOrderStatusList(getOutboundDelivery_Req reqSAP)
        {
            OutboundLists outboundLists = new OutboundLists();

            OutboundLists.getOutboundDelivery_Req req_ao = new OutboundLists.getOutboundDelivery_Req();
            // This query is created before mapping so MapObjectsProp has a target, and the
            // caller's own query object is never placed into the inner request.
            req_ao.OutboundDeliveryQuery = new WMSServiceCore.Models.QueryModels.OutboundDeliveryQuery();
            OutboundLists.getOutboundStatus_Res res;

            getOutboundStatus_Res res_saps = new getOutboundStatus_Res();

            if (reqSAP == null || reqSAP.OutboundDeliveryQuery == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object OutboundDeliveryQuery is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            Mapper.MapObjectsProp(reqSAP.OutboundDeliveryQuery, req_ao.OutboundDeliveryQuery);

            res = outboundLists.getOutboundStatusList(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.OutboundStatusList = res.OutboundStatusList;

            return res_saps;
        }
        /// <summary>
        /// Uses the same request handling as the status method, but calls getOutboundDeliveryList
        /// and returns OutboundDeliveryList.
        /// </summary>
        public getOutboundDelivery_Res getOutboundDeliveryList(getOutboundDelivery_Req reqSAP)
        {
            OutboundLists outboundLists = new OutboundLists();

            OutboundLists.getOutboundDelivery_Req req_ao = new OutboundLists.getOutboundDelivery_Req();
            req_ao.OutboundDeliveryQuery = new WMSServiceCore.Models.QueryModels.OutboundDeliveryQuery();

            OutboundLists.getOutboundDelivery_Res res;

            getOutboundDelivery_Res res_saps = new getOutboundDelivery_Res();

            if (reqSAP == null || reqSAP.OutboundDeliveryQuery == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object OutboundDeliveryQuery is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;

            Mapper.MapObjectsProp(reqSAP.OutboundDeliveryQuery, req_ao.OutboundDeliveryQuery);

            res = outboundLists.getOutboundDeliveryList(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            // Only state, message and the delivery list are carried back to the caller.
            res_saps.OutboundDeliveryList = res.OutboundDeliveryList;

            return res_saps;
        }
    }
}
