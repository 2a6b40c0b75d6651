/*
 * Adapts the SAP addDeliveryPlan request to the inner DeliveryPlan handler from the Sevk
 * namespace. The incoming deliveryCancelList of ENT061 records becomes the handler's
 * deliveryPlanList, together with the credentials, and the handler's state, message and
 * processResult are copied into the SAP result.
 */
using FenreFen.Models;
using MiraTix.ServiceObjects.Sevk;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System;
using System.Collections.Generic;
using WMSServiceCore.Helpers;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    [System.ServiceModel.ServiceBehavior(Namespace = "http://ellevel")]
    public class DeliveryPlanSAP
    {
        /// <summary>
        /// Written in full to name the SAP wrapper types, as distinct from the nested
        /// DeliveryPlan.addDeliveryPlan_Req and addDeliveryPlan_Res used inside.
        /// </summary>
        public MiraTix.SAP.ServiceObjectsSAP.Results.addDeliveryPlan_Res addDeliveryPlan(MiraTix.SAP.ServiceObjectsSAP.Requests.addDeliveryPlan_Req reqSAP)
        {
            DeliveryPlan deliveryPlanP = new DeliveryPlan();

            DeliveryPlan.addDeliveryPlan_Req addDeliveryPlan_Req = new DeliveryPlan.addDeliveryPlan_Req();

            // Gives the inner request a non-null list from the start; on the success path it is
            // replaced by the caller's list.
            addDeliveryPlan_Req.deliveryPlanList = new List<FenreFen.WMModels.ENT061>();

            DeliveryPlan.addDeliveryPlan_Res addDeliveryPlan_Res = new DeliveryPlan.addDeliveryPlan_Res();

            MiraTix.SAP.ServiceObjectsSAP.Results.addDeliveryPlan_Res resultSAP = new MiraTix.SAP.ServiceObjectsSAP.Results.addDeliveryPlan_Res();

            // Only deliveryCancelList is checked, since that is the list forwarded to the handler;
            // a null request or list returns state -1 without a call.
            if ((reqSAP != null) && (reqSAP.deliveryCancelList != null))
            {

                addDeliveryPlan_Req.username = reqSAP.username;
                addDeliveryPlan_Req.password = reqSAP.password;

                addDeliveryPlan_Req.deliveryPlanList = reqSAP.deliveryCancelList;

                addDeliveryPlan_Res = deliveryPlanP.addDeliveryPlan(addDeliveryPlan_Req);

                resultSAP.state = addDeliveryPlan_Res.state;

                resultSAP.message = addDeliveryPlan_Res.message;

                // The processResult list is taken by reference from the handler's response.
                resultSAP.processResult = addDeliveryPlan_Res.processResult;

                return resultSAP;
            }
            else
            {
                resultSAP.state = -1;
                resultSAP.message = "Request Object deliveryCancelList is null";

                return resultSAP;
            }
        }
    }
}
