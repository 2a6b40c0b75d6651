/*
 * Adds SalesOrderRequestModel entries, each pairing an ENT201 header with an ENT202_List, through
 * the Run and Save helpers. SalesOrderRequestRepository.Add receives the whole model.
 */
using FenreFen.Interfaces;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using WMSServiceCore.Repositories;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Extras
{
    /// <summary>
    /// Sales order requests: header and lines.
    /// </summary>
    public class SalesOrderRequest : ServiceObjectBase
    {
        public class addSalesOrderRequest_Req : Request
        {
            public List<SalesOrderRequestModel> salesOrderRequestList = new List<SalesOrderRequestModel>();
        }

        public class addSalesOrderRequest_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addSalesOrderRequest_Res addSalesOrderRequest(addSalesOrderRequest_Req req)
        {
            var res = new addSalesOrderRequest_Res();
            Run(req, Methods.SalesOrderRequest_Service, "addSalesOrderRequest", res, () =>
            {
                var rep = new SalesOrderRequestRepository(user.connStr);
                // The ?. lets a model with a null ENT201 reach Save with null codes and a null
                // header instead of throwing in the selectors. ENT202_List goes to Save as the
                // child rows.
                res.processResult = Save(req.salesOrderRequestList, x => x.ENT201?.S201SKOD, x => x.ENT201?.S201SIPN, x => x.ENT201, x => x.ENT202_List, (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
