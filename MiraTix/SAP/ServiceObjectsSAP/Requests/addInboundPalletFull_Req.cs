/*
 * Request carrying InboundPalletFullModel items. The list starts empty for instances made in code,
 * but the serializer bypasses the initializer, so an absent element yields null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Models;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class addInboundPalletFull_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public List<InboundPalletFullModel> InboundPalletFullList = new List<InboundPalletFullModel>();
    }
}
