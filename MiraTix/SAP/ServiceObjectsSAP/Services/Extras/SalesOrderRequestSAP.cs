/*
 * Converts a sales order request batch into the inner ServiceObjects.Extras.SalesOrderRequest
 * format and returns its outcome. A null request or null SalesOrderRequestList yields state -1
 * without calling the inner service. Otherwise each SalesOrderRequestModelSAP becomes one
 * SalesOrderRequestModel carrying the same ENT201 and ENT202_List. The built batch goes to
 * addSalesOrderRequest, and its state, message and processResult are copied back.
 */
using System;
using System.Collections.Generic;
using System.ServiceModel;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using CyriTor.ServiceObjectsSAP.Models;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;

namespace MiraTix.SAP.ServiceObjectsSAP.Services.Extras
{
    [ServiceBehavior(Namespace = "http://ellevel")]
    public class SalesOrderRequestSAP : Base
    {
        public ServiceObjectsSAP.Results.addSalesOrderRequest_Res addSalesOrderRequest(CyriTor.ServiceObjectsSAP.Requests.addSalesOrderRequest_Req reqSAP)
        {
            ServiceObjects.Extras.SalesOrderRequest _SalesOrderRequest = new ServiceObjects.Extras.SalesOrderRequest();
            ServiceObjects.Extras.SalesOrderRequest.addSalesOrderRequest_Req req = new ServiceObjects.Extras.SalesOrderRequest.addSalesOrderRequest_Req()
            {
                salesOrderRequestList = new List<WMSServiceCore.Models.SalesOrderRequestModel>()
            };
            ServiceObjects.Extras.SalesOrderRequest.addSalesOrderRequest_Res res = new ServiceObjects.Extras.SalesOrderRequest.addSalesOrderRequest_Res();
            ServiceObjectsSAP.Results.addSalesOrderRequest_Res resSAP = new ServiceObjectsSAP.Results.addSalesOrderRequest_Res();

            // An empty list is not rejected; it reaches the inner service as an empty batch.
            if (reqSAP == null || reqSAP.SalesOrderRequestList == null)
            {
                resSAP.state = -1;
                resSAP.message = "Request Object SalesOrderRequestList is null";
                return resSAP;
            }

            req.username = reqSAP.username;
            req.password = reqSAP.password;
            // Input order is kept: for example, three input items append three models, in the same
            // sequence, to the list that started empty. A null item in the list throws when its
            // ENT201 is read.
            foreach (SalesOrderRequestModelSAP reqSOR in reqSAP.SalesOrderRequestList)
            {
                WMSServiceCore.Models.SalesOrderRequestModel SOR = new WMSServiceCore.Models.SalesOrderRequestModel()
                {
                    ENT201 = reqSOR.ENT201,
                    ENT202_List = reqSOR.ENT202_List
                };

                req.salesOrderRequestList.Add(SOR);
            }

            // Credentials are set before this single call, so every model in the batch is sent
            // under the same username and password.
            res = _SalesOrderRequest.addSalesOrderRequest(req);
            resSAP.state = res.state;
            resSAP.message = res.message;
            resSAP.processResult = res.processResult;
            return resSAP;
        }
    }
}
