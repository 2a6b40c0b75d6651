/*
 * Converts a CyriTor outbound order request into the MiraTix OutboundOrder request, one
 * OutboundOrderV1Model per incoming order, and calls addOutboundOrder. The warehouse state,
 * message and processResult come back on a CyriTor result. A missing request or list returns early
 * with state -1.
 */
using MiraTix.ServiceObjects.Outbound;
using CyriTor.ServiceObjectsSAP;
using CyriTor.ServiceObjectsSAP.Models;
using System;
using System.Collections.Generic;
using WMSServiceCore.Models.Outbound;
using static MiraTix.ServiceObjects.Outbound.OutboundOrder;
using System.ServiceModel;


namespace CyriTor.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class OutboundOrderSAP
    {
        public CyriTor.ServiceObjectsSAP.Results.addOutboundOrder_Res addOutboundOrder(CyriTor.ServiceObjectsSAP.Requests.addOutboundOrder_Req reqSAP)
        {
            MiraTix.ServiceObjects.Outbound.OutboundOrder oBL = new MiraTix.ServiceObjects.Outbound.OutboundOrder();
            addOutboundOrder_Req req = new addOutboundOrder_Req();
            // The list is created before the guard so that it exists for the Add calls in the
            // loop.
            req.OutboundOrderList = new List<OutboundOrderV1Model>();
            addOutboundOrder_Res outResult = new addOutboundOrder_Res();
            CyriTor.ServiceObjectsSAP.Results.addOutboundOrder_Res res = new CyriTor.ServiceObjectsSAP.Results.addOutboundOrder_Res();
            // An empty OutboundOrderList passes this guard and is sent on as an empty list.
            if (reqSAP == null || reqSAP.OutboundOrderList == null)
            {
                res.state = -1;
                res.message = "Request Object OutboundOrderList is null";
                return res;
            }
            req.username = reqSAP.username;
            req.password = reqSAP.password;
            foreach (var item in reqSAP.OutboundOrderList)
            {
                // ENT000 and the five ENT000 and ENT001 lists are copied as they stand, and
                // nothing else on the incoming item is carried.
                OutboundOrderV1Model oitem = new OutboundOrderV1Model()
                {

                    ENT000 = item.ENT000,
                    ENT001_List = item.ENT001_List,
                    ENT000_PROP_List = item.ENT000_PROP_List,
                    ENT001_PROP_List = item.ENT001_PROP_List,
                    ENT001_SERIAL_List = item.ENT001_SERIAL_List,
                    ENT001_REF_List = item.ENT001_REF_List,
                    
                };
                req.OutboundOrderList.Add(oitem);
            }
            // The business result is copied into the CyriTor result type field by field.
            outResult = oBL.addOutboundOrder(req);
            res.state = outResult.state;
            res.message = outResult.message;
            res.processResult = outResult.processResult;
            return res;
        }
    }
}
