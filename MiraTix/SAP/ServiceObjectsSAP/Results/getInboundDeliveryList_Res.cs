/*
 * Result returning InboundDeliveryModel items for the inbound-delivery queries. It starts empty
 * when built in code and null when deserialized without the element.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Models;

namespace MiraTix.SAP.ServiceObjectsSAP.Results
{
    [DataContract(Namespace = "http://ellevel")]
    public class getInboundDeliveryList_Res : CyriTor.ServiceObjectsSAP.Common.ResultSAP
    {
        [DataMember(Order = 3)]
        public List<InboundDeliveryModel> InboundDeliveryList = new List<InboundDeliveryModel>();
    }
}
