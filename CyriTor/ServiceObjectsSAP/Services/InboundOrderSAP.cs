/*
 * Converts a CyriTor inbound order request into the MiraTix InboundOrder request, runs
 * addInboundOrder on it and maps the warehouse result back. Each incoming order becomes an
 * InboundOrderV1Model carrying its master record and its four related lists, and the credentials
 * pass through unchanged.
 */
using MiraTix.ServiceObjects.Inbound;
using CyriTor.ServiceObjectsSAP;
using CyriTor.ServiceObjectsSAP.Models;
using System;
using System.Collections.Generic;
using WMSServiceCore.Models.Inbounds;
using static MiraTix.ServiceObjects.Inbound.InboundOrder;
using System.ServiceModel;


namespace CyriTor.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class InboundOrderSAP
    {
        public CyriTor.ServiceObjectsSAP.Results.addInboundOrder_Res addInboundOrder(CyriTor.ServiceObjectsSAP.Requests.addInboundOrder_Req reqSAP)
        {
            MiraTix.ServiceObjects.Inbound.InboundOrder oBL = new MiraTix.ServiceObjects.Inbound.InboundOrder();
            // The unqualified request and result types are those nested in MiraTix InboundOrder,
            // reached through the using static.
            addInboundOrder_Req req = new addInboundOrder_Req();
            req.InboundOrderList = new List<InboundOrderV1Model>();
            addInboundOrder_Res outResult = new addInboundOrder_Res();
            CyriTor.ServiceObjectsSAP.Results.addInboundOrder_Res res = new CyriTor.ServiceObjectsSAP.Results.addInboundOrder_Res();

            // A null request or null list returns state -1 with a fixed message before the
            // business object is used, but an empty list still reaches addInboundOrder.
            if (reqSAP == null || reqSAP.InboundOrderList == null)
            {
                res.state = -1;
                res.message = "Request Object InboundOrderList is null";
                return res;
            }

            req.username = reqSAP.username;
            req.password = reqSAP.password;

            foreach (var item in reqSAP.InboundOrderList)
            {
                // ENT013_MST and the four ENT013 lists are the only fields copied for each order.
                InboundOrderV1Model oitem = new InboundOrderV1Model()
                {
                    ENT013_MST = item.ENT013_MST,
                    ENT013_List = item.ENT013_List,
                    ENT013_MST_PROP_List = item.ENT013_MST_PROP_List,
                    ENT013_PROP_List = item.ENT013_PROP_List,
                    ENT013_RefDate_List = item.ENT013_RefDate_List

                };
                req.InboundOrderList.Add(oitem);
            }
            outResult = oBL.addInboundOrder(req);
            res.state = outResult.state;
            res.message = outResult.message;
            res.processResult = outResult.processResult;
            return res;
        }
    }
}
