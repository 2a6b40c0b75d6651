/*
 * Holds three read operations that share one request type, getInboundDelivery_Req, and differ only
 * in the repository and Methods value they use. InboundDeliveryRepository, InboundATFRepository
 * and InboundStatusRepository each get the same InboundDeliveryQuery and
 * ConnectionSettings.maxDocCount inside the Run helper. Each list is returned in its matching
 * response type.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using WMSServiceCore.Models.QueryModels;
using WMSServiceCore.Repositories;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Lists
{
    /// <summary>
    /// Inbound deliveries, their ATF documents and their statuses, selected by InboundDeliveryQuery.
    /// </summary>
    public class InboundLists : ServiceObjectBase
    {
        public class getInboundDelivery_Req : Request
        {
            public InboundDeliveryQuery InboundDeliveryQuery = new InboundDeliveryQuery();
        }

        public class getInboundDelivery_Res : Result
        {
            public List<InboundDeliveryModel> InboundDeliveryList = new List<InboundDeliveryModel>();
        }

        /// <summary>
        /// Has no request type of its own, since getInboundATFList takes getInboundDelivery_Req.
        /// </summary>
        public class getInboundATF_Res : Result
        {
            public List<InboundATFModel> InboundATFList = new List<InboundATFModel>();
        }

        /// <summary>
        /// Is also answered from a getInboundDelivery_Req, so status lists use the same
        /// InboundDeliveryQuery.
        /// </summary>
        public class getInboundStatus_Res : Result
        {
            public List<ENT016_STATUS> InboundStatusList = new List<ENT016_STATUS>();
        }

        public getInboundDelivery_Res getInboundDeliveryList(getInboundDelivery_Req req)
        {
            var res = new getInboundDelivery_Res();
            // Runs under Methods.InboundOrderDelivery_Service, and each call makes a new
            // repository from user.connStr.
            Run(req, Methods.InboundOrderDelivery_Service, "getInboundDeliveryList", res, () =>
                res.InboundDeliveryList = new InboundDeliveryRepository(user.connStr).GetList(req.InboundDeliveryQuery, ConnectionSettings.maxDocCount));
            return res;
        }

        public getInboundATF_Res getInboundATFList(getInboundDelivery_Req req)
        {
            var res = new getInboundATF_Res();
            // Uses the same query and maxDocCount as the delivery list, but passes
            // Methods.InboundATFList_Service to Run.
            Run(req, Methods.InboundATFList_Service, "getInboundATFList", res, () =>
                res.InboundATFList = new InboundATFRepository(user.connStr).GetList(req.InboundDeliveryQuery, ConnectionSettings.maxDocCount));
            return res;
        }

        public getInboundStatus_Res getInboundStatusList(getInboundDelivery_Req req)
        {
            var res = new getInboundStatus_Res();
            // The ENT016_STATUS list replaces the empty InboundStatusList the response starts
            // with.
            Run(req, Methods.InboundStatusList_Service, "getInboundStatusList", res, () =>
                res.InboundStatusList = new InboundStatusRepository(user.connStr).GetList(req.InboundDeliveryQuery, ConnectionSettings.maxDocCount));
            return res;
        }
    }
}
