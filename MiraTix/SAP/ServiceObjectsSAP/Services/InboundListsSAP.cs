/*
 * Exposes three inbound list queries, for deliveries, ATF records and statuses, by forwarding a
 * query to the InboundLists class, aliased here as ObjectRes. Each method follows the same order:
 * create the inner request with a fresh InboundDeliveryQuery, return state -1 if the incoming
 * request or its query is null, and copy the credentials. It then maps the caller's query into the
 * fresh one with Mapper.MapObjectsProp, calls InboundLists, and copies state, message and the list
 * back. All three build the same inner request type, getInboundDelivery_Req.
 */
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using ObjectRes = MiraTix.ServiceObjects.Lists.InboundLists;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System.ServiceModel;
using FenreFen.Helpers;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class InboundListsSAP
    {
        public getInboundDeliveryList_Res getInboundDeliveryList(getInboundDeliveryList_Req reqSAP)
        {
            ObjectRes inboundLists = new ObjectRes();

            ObjectRes.getInboundDelivery_Req req_ao = new ObjectRes.getInboundDelivery_Req();
            // The target query is created before mapping so that MapObjectsProp has an object to
            // fill. A fresh one is made per call, so calls do not share query state.
            req_ao.InboundDeliveryQuery = new WMSServiceCore.Models.QueryModels.InboundDeliveryQuery();
            // res stays unassigned until the InboundLists call, because it is only read after that
            // call.
            ObjectRes.getInboundDelivery_Res res;

            getInboundDeliveryList_Res res_saps = new getInboundDeliveryList_Res();

            if (reqSAP == null || reqSAP.InboundDeliveryQuery == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object InboundDeliveryQuery is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            Mapper.MapObjectsProp(reqSAP.InboundDeliveryQuery, req_ao.InboundDeliveryQuery);

            res = inboundLists.getInboundDeliveryList(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.InboundDeliveryList = res.InboundDeliveryList;

            return res_saps;
        }
        /// <summary>
        /// Takes the same outward request type as getInboundDeliveryList, but returns the ATF list
        /// from InboundLists.getInboundATFList instead.
        /// </summary>
        public getInboundATFList_Res getInboundATFList(getInboundDeliveryList_Req reqSAP)
        {
            ObjectRes inboundLists = new ObjectRes();

            ObjectRes.getInboundDelivery_Req req_ao = new ObjectRes.getInboundDelivery_Req();
            req_ao.InboundDeliveryQuery = new WMSServiceCore.Models.QueryModels.InboundDeliveryQuery();
            ObjectRes.getInboundATF_Res res;

            getInboundATFList_Res res_saps = new getInboundATFList_Res();

            if (reqSAP == null || reqSAP.InboundDeliveryQuery == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object InboundDeliveryQuery is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            Mapper.MapObjectsProp(reqSAP.InboundDeliveryQuery, req_ao.InboundDeliveryQuery);

            res = inboundLists.getInboundATFList(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.InboundATFList = res.InboundATFList;

            return res_saps;
        }
        /// <summary>
        /// Takes getInboundDelivery_Req rather than getInboundDeliveryList_Req, yet its null check
        /// and mapping read the same InboundDeliveryQuery member.
        /// </summary>
        public getInboundStatus_Res getInboundStatusList(getInboundDelivery_Req reqSAP)
        {
            ObjectRes inboundLists = new ObjectRes();

            ObjectRes.getInboundDelivery_Req req_ao = new ObjectRes.getInboundDelivery_Req();
            req_ao.InboundDeliveryQuery = new WMSServiceCore.Models.QueryModels.InboundDeliveryQuery();
            ObjectRes.getInboundStatus_Res res;

            getInboundStatus_Res res_saps = new getInboundStatus_Res();

            if (reqSAP == null || reqSAP.InboundDeliveryQuery == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object InboundDeliveryQuery is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            Mapper.MapObjectsProp(reqSAP.InboundDeliveryQuery, req_ao.InboundDeliveryQuery);

            res = inboundLists.getInboundStatusList(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            // Only InboundStatusList is copied alongside state and message.
            res_saps.InboundStatusList = res.InboundStatusList;

            return res_saps;
        }
    }
}
