/*
 * Request carrying DeliveryCancelModel items after the RequestSAP members. The list has no
 * initializer, so it is null until assigned or deserialized.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Models;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class addDeliveryCancel_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public List<DeliveryCancelModel> deliveryCancelList;
    }
}
