/*
 * Adds delivery plans: each ENT061 row is one entity of the shared Save, named by S61SKOD and
 * S61NAKKOD, and is checked, run through user exits and added on its own.
 */
using FenreFen.Interfaces;
using FenreFen.WMModels;
using FenreFen.WMRepositories;
using System.Collections.Generic;
using WMSServiceCore.Helpers;
using static FenreFen.Helpers.Enums;

namespace MiraTix.ServiceObjects.Sevk
{
    /// <summary>
    /// Delivery plans.
    /// </summary>
    public class DeliveryPlan : ServiceObjectBase
    {
        public class addDeliveryPlan_Req : Request
        {
            public List<ENT061> deliveryPlanList = new List<ENT061>();
        }

        public class addDeliveryPlan_Res : Result
        {
            public List<ProcessResult> processResult = new List<ProcessResult>();
        }

        public addDeliveryPlan_Res addDeliveryPlan(addDeliveryPlan_Req req)
        {
            var res = new addDeliveryPlan_Res();
            Run(req, Methods.DeliveryPlan_Service, "addDeliveryPlan", res, () =>
            {
                var rep = new ENT061Repository(user.connStr);
                // An exception from rep.Add fails only that plan, while the other plans are still
                // saved and reported.
                res.processResult = Save(req.deliveryPlanList, x => x.S61SKOD, x => x.S61NAKKOD, x => x, x => null, (x, r) => rep.Add(x));
            });
            return res;
        }
    }
}
