/*
 * Returns the rows of a named view of the WMS database through the shared Run, which handles
 * authorisation and logging; Save is not used, so no per-entity headers or checks apply.
 */
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using WMSServiceCore.Repositories;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.ViewReport
{
    /// <summary>
    /// Rows of a view of the WMS database, filtered by column IN lists.
    /// </summary>
    public class ViewData : ServiceObjectBase
    {
        public class getViewData_Req : Request
        {
            public string ViewName;
            public List<WhereModel> ViewQuery = new List<WhereModel>();
        }

        public class getViewData_Res : Result
        {
            public string ViewName;
            public long ViewRowCount;
            public List<ViewRowModel> ViewData = new List<ViewRowModel>();
        }

        public getViewData_Res getViewData(getViewData_Req req)
        {
            var res = new getViewData_Res();
            Run(req, Methods.ViewData_Service, "getViewData", res, () =>
            {
                // If the query throws, ViewData stays the empty list, ViewRowCount stays 0 and
                // ViewName stays null, while the state becomes -1.
                res.ViewData = new ViewDataRepository(user.connStr).getViewData(req.ViewName, req.ViewQuery);
                res.ViewRowCount = res.ViewData.Count;
                res.ViewName = req.ViewName;
            });
            return res;
        }
    }
}
