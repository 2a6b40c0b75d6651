/*
 * Converts a CyriTor reservation order request into the MiraTix ReservationOrder request, building
 * a ReservationOrderModel for each incoming order. It then calls addReservationOrder and copies
 * its state, message and processResult back. A null request or list returns state -1 without
 * reaching the business object.
 */
using MiraTix.ServiceObjects.Reservation;
using CyriTor.ServiceObjectsSAP;
using CyriTor.ServiceObjectsSAP.Models;
using System;
using System.Collections.Generic;
using WMSServiceCore.Models;
using static MiraTix.ServiceObjects.Reservation.ReservationOrder;
using System.ServiceModel;


namespace CyriTor.ServiceObjectsSAP.Services
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class ReservationOrderSAP
    {
        public CyriTor.ServiceObjectsSAP.Results.addReservationOrder_Res addReservationOrder(CyriTor.ServiceObjectsSAP.Requests.addReservationOrder_Req reqSAP)
        {
            // ReservationOrder resolves through the using of MiraTix.ServiceObjects.Reservation,
            // and its nested request and result types come in through the using static.
            ReservationOrder oBL = new ReservationOrder();
            addReservationOrder_Req req = new addReservationOrder_Req();
            req.ReservationOrderList = new List<ReservationOrderModel>();
            addReservationOrder_Res outResult = new addReservationOrder_Res();
            CyriTor.ServiceObjectsSAP.Results.addReservationOrder_Res res = new CyriTor.ServiceObjectsSAP.Results.addReservationOrder_Res();
            // An empty list is not rejected here and is forwarded as an empty list.
            if (reqSAP == null || reqSAP.ReservationOrderList == null)
            {
                res.state = -1;
                res.message = "Request Object ReservationOrderList is null";
                return res;
            }
            req.username = reqSAP.username;
            req.password = reqSAP.password;
            foreach (var item in reqSAP.ReservationOrderList)
            {
                // Each model gets the order's ENT203 and its ENT204_List and nothing else.
                ReservationOrderModel oitem = new ReservationOrderModel()
                {

                    ENT203 = item.ENT203,
                    ENT204_List = item.ENT204_List
                };
                req.ReservationOrderList.Add(oitem);
            }
            outResult = oBL.addReservationOrder(req);
            res.state = outResult.state;
            res.message = outResult.message;
            res.processResult = outResult.processResult;
            return res;
        }
    }
}
