/*
 * Result returning OutboundDeliveryModel items for getOutboundDelivery_Req. The list is empty on
 * construction but null when a deserialized message lacks it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Models;

namespace MiraTix.SAP.ServiceObjectsSAP.Results
{
    [DataContract(Namespace = "http://ellevel")]
    public class getOutboundDelivery_Res : CyriTor.ServiceObjectsSAP.Common.ResultSAP
    {
        [DataMember(Order = 3)]
        public List<OutboundDeliveryModel> OutboundDeliveryList = new List<OutboundDeliveryModel>();
    }
}
