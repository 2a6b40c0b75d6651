/*
 * Holds two read operations that share getOutboundDelivery_Req. getOutboundDeliveryList returns
 * OutboundDeliveryModel rows and getOutboundStatusList returns ENT018 rows, each from its own
 * repository inside the Run helper. Both pass the same OutboundDeliveryQuery and
 * ConnectionSettings.maxDocCount to GetList.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using WMSServiceCore.Models.QueryModels;
using WMSServiceCore.Repositories;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects
{
    /// <summary>
    /// Outbound deliveries and order statuses, selected by OutboundDeliveryQuery.
    /// </summary>
    public class OutboundLists : ServiceObjectBase
    {
        public class getOutboundDelivery_Req : Request
        {
            public OutboundDeliveryQuery OutboundDeliveryQuery = new OutboundDeliveryQuery();
        }

        public class getOutboundDelivery_Res : Result
        {
            public List<OutboundDeliveryModel> OutboundDeliveryList = new List<OutboundDeliveryModel>();
        }

        /// <summary>
        /// Has no matching request type, since getOutboundStatusList reads the same
        /// OutboundDeliveryQuery as the delivery list.
        /// </summary>
        public class getOutboundStatus_Res : Result
        {
            public List<ENT018> OutboundStatusList = new List<ENT018>();
        }

        public getOutboundDelivery_Res getOutboundDeliveryList(getOutboundDelivery_Req req)
        {
            var res = new getOutboundDelivery_Res();
            // Runs under Methods.OutboundOrderDelivery_Service, and the repository is created per
            // call from user.connStr.
            Run(req, Methods.OutboundOrderDelivery_Service, "getOutboundDeliveryList", res, () =>
                res.OutboundDeliveryList = new OutboundDeliveryRepository(user.connStr).GetList(req.OutboundDeliveryQuery, ConnectionSettings.maxDocCount));
            return res;
        }

        public getOutboundStatus_Res getOutboundStatusList(getOutboundDelivery_Req req)
        {
            var res = new getOutboundStatus_Res();
            // Uses the same query and maxDocCount, passed under Methods.OutboundStatusList_Service
            // to OutboundStatusRepository.
            Run(req, Methods.OutboundStatusList_Service, "getOutboundStatusList", res, () =>
                res.OutboundStatusList = new OutboundStatusRepository(user.connStr).GetList(req.OutboundDeliveryQuery, ConnectionSettings.maxDocCount));
            return res;
        }
    }
}
