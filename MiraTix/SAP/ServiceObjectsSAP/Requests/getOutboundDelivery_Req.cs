/*
 * Request wrapping an OutboundDeliveryQuery. The initializer gives code-built instances an empty
 * query object, but deserialization skips it, so an omitted element leaves null.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Models.QueryModels;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class getOutboundDelivery_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public OutboundDeliveryQuery OutboundDeliveryQuery = new OutboundDeliveryQuery();

    }
}
