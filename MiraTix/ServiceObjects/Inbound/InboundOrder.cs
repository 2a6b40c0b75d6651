/*
 * Adds inbound orders through Run and Save. Each InboundOrderV1Model is passed whole to
 * InboundOrderV1Repository.Add, and its ENT013_MST header and four optional child lists are handed
 * to Save.
 */
using FenreFen.Interfaces;
using System.Collections.Generic;
using System.Linq;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models.Inbounds;
using WMSServiceCore.Repositories.Inbound;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Inbound
{
    /// <summary>
    /// Inbound orders: header, lines, reference dates and properties.
    /// </summary>
    public class InboundOrder : ServiceObjectBase
    {
        public class addInboundOrder_Req : Request
        {
            public List<InboundOrderV1Model> InboundOrderList = new List<InboundOrderV1Model>();
        }

        public class addInboundOrder_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addInboundOrder_Res addInboundOrder(addInboundOrder_Req req)
        {
            var res = new addInboundOrder_Res();
            Run(req, Methods.InboundOrder_Service, "addInboundOrder", res, () =>
            {
                var rep = new InboundOrderV1Repository(user.connStr);
                // Null lists are skipped, and the rest are flattened in the order ENT013_List,
                // ENT013_RefDate_List, ENT013_MST_PROP_List, ENT013_PROP_List. For example, two
                // lines, no reference dates and one property list of three give five children.
                res.processResult = Save(req.InboundOrderList, x => x.ENT013_MST?.S13SKOD, x => x.ENT013_MST?.S13BNUM, x => x.ENT013_MST,
                    x => new IEnumerable<IModelBase>[] { x.ENT013_List, x.ENT013_RefDate_List, x.ENT013_MST_PROP_List, x.ENT013_PROP_List }.Where(l => l != null).SelectMany(l => l),
                    (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
