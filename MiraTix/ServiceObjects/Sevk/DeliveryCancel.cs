/*
 * Cancels deliveries. Each DeliveryCancelModel is one entity of the shared Save, named by its
 * company and by its order number, or by its loading number when the order number is null or
 * empty.
 */
using FenreFen.Interfaces;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using WMSServiceCore.Models;
using WMSServiceCore.Repositories;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Sevk
{
    /// <summary>
    /// Cancellation of deliveries by order or loading number.
    /// </summary>
    public class DeliveryCancel : ServiceObjectBase
    {
        public class getDeliveryCancel_Req : Request
        {
            public List<DeliveryCancelModel> deliveryCancelList = new List<DeliveryCancelModel>();
        }

        public class getDeliveryCancel_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public getDeliveryCancel_Res addDeliveryCancel(getDeliveryCancel_Req req)
        {
            var res = new getDeliveryCancel_Res();
            Run(req, Methods.DeliveryCancel_Service, "addDeliveryCancel", res, () =>
            {
                var rep = new DeliveryStatusRepository(user.connStr);
                // There are no rows to check, so no field rules, size checks or user exits apply.
                // The text from cancelDelivery becomes LogMessage, and EntityID is always 0.
                res.processResult = Save(req.deliveryCancelList, x => x.CompanyCode, x => string.IsNullOrEmpty(x.SiparisNo) ? x.YuklemeNo : x.SiparisNo, x => null, x => null,
                    (x, r) => { r.LogMessage = rep.cancelDelivery(x); return 0; });
            });
            return res;
        }
    }
}
