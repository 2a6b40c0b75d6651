/*
 * Result returning InboundATFModel items. InboundATFList is empty on construction, but the
 * serializer skips initializers, so an absent element yields null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Models;

namespace MiraTix.SAP.ServiceObjectsSAP.Results
{
    [DataContract(Namespace = "http://ellevel")]
    public class getInboundATFList_Res : CyriTor.ServiceObjectsSAP.Common.ResultSAP
    {
        [DataMember(Order = 3)]
        public List<InboundATFModel> InboundATFList = new List<InboundATFModel>();
    }
}
