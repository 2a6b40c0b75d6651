/*
 * Adds outbound orders through Run and Save. Each OutboundOrderV1Model goes whole to
 * OutboundOrderV1Repository.Add, and its ENT000 header and five optional child lists are handed to
 * Save.
 */
using FenreFen.Interfaces;
using System.Collections.Generic;
using System.Linq;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models.Outbound;
using WMSServiceCore.Repositories.Outbound;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Outbound
{
    /// <summary>
    /// Outbound orders: header, lines, properties, serials and references.
    /// </summary>
    public class OutboundOrder : ServiceObjectBase
    {
        public class addOutboundOrder_Req : Request
        {
            public List<OutboundOrderV1Model> OutboundOrderList = new List<OutboundOrderV1Model>();
        }

        public class addOutboundOrder_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addOutboundOrder_Res addOutboundOrder(addOutboundOrder_Req req)
        {
            var res = new addOutboundOrder_Res();
            Run(req, Methods.OutboundOrder_Service, "addOutboundOrder", res, () =>
            {
                var rep = new OutboundOrderV1Repository(user.connStr);
                // The ?. on ENT000 keeps a model without a header from throwing in the selectors.
                // Null lists are dropped, and the rest are flattened in the order ENT001_List,
                // ENT000_PROP_List, ENT001_PROP_List, ENT001_SERIAL_List, ENT001_REF_List. For
                // example, three lines and two serials give five children.
                res.processResult = Save(req.OutboundOrderList, x => x.ENT000?.S00SKOD, x => x.ENT000?.S00SIPN, x => x.ENT000,
                    x => new IEnumerable<IModelBase>[] { x.ENT001_List, x.ENT000_PROP_List, x.ENT001_PROP_List, x.ENT001_SERIAL_List, x.ENT001_REF_List }.Where(l => l != null).SelectMany(l => l),
                    (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
