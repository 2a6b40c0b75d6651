/*
 * Request wrapping an InboundDeliveryQuerySAP as its query. The field stays null when the message
 * omits it or code never assigns it.
 */
using MiraTix.SAP.ServiceObjectsSAP.Models;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class getInboundDeliveryList_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public InboundDeliveryQuerySAP InboundDeliveryQuery;
    }
}
