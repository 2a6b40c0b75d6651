/*
 * Request whose deliveryCancelList holds ENT061 items, despite its name. The list is null until
 * assigned, because no initializer is given.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class addDeliveryPlan_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public List<FenreFen.WMModels.ENT061> deliveryCancelList;
    }
}
