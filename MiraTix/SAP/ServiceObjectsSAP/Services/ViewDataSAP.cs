/*
 * Forwards a view data query to ViewData.getViewData. A null request or ViewQuery returns state
 * -1; otherwise the credentials, ViewName and the list of WhereModel conditions pass through
 * unchanged. The view rows, row count and view name then come back with state and message.
 */
using MiraTix.ServiceObjects.ViewReport;
using MiraTix.SAP.ServiceObjectsSAP.Requests;
using MiraTix.SAP.ServiceObjectsSAP.Results;
using System.Collections.Generic;
using WMSServiceCore.Models;

namespace MiraTix.SAP.ServiceObjectsSAP.Services
{
    public class ViewDataSAP
    {
        public getViewData_Res getViewData(getViewData_Req reqSAP)
        {
            ViewData viewData = new ViewData();

            ViewData.getViewData_Req req_ao = new ViewData.getViewData_Req();
            req_ao.ViewQuery = new List<WhereModel>();
            ViewData.getViewData_Res res;

            getViewData_Res res_saps = new getViewData_Res();

            // ViewName is not checked here, so a null name reaches ViewData.getViewData as is.
            if (reqSAP == null || reqSAP.ViewQuery == null)
            {
                res_saps.state = -1;
                res_saps.message = "Request Object ViewQuery is null";
                return res_saps;
            }

            req_ao.username = reqSAP.username;
            req_ao.password = reqSAP.password;
            req_ao.ViewName = reqSAP.ViewName;
            req_ao.ViewQuery = reqSAP.ViewQuery;

            res = viewData.getViewData(req_ao);

            res_saps.state = res.state;
            res_saps.message = res.message;
            res_saps.ViewData = res.ViewData;
            // ViewRowCount and ViewName are taken from the inner result, not from the request.
            res_saps.ViewRowCount = res.ViewRowCount;
            res_saps.ViewName = res.ViewName;

            return res_saps;
        }
    }
}
