/*
 * Request wrapping an InboundDeliveryQuerySAP, the same shape as getInboundDeliveryList_Req. The
 * field is null until set or deserialized.
 */
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class getInboundDelivery_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public ServiceObjectsSAP.Models.InboundDeliveryQuerySAP InboundDeliveryQuery;
    }
}
