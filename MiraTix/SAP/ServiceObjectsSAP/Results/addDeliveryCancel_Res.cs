/*
 * Result returning ProcessResult entries after the inherited ResultSAP members. The initializer
 * yields an empty list in code, but not during deserialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Helpers;

namespace MiraTix.SAP.ServiceObjectsSAP.Results
{
    [DataContract(Namespace = "http://ellevel")]
    public class addDeliveryCancel_Res : CyriTor.ServiceObjectsSAP.Common.ResultSAP
    {
        [DataMember(Order = 2)]
        public List<ProcessResult> processResult = new List<ProcessResult>();
    }
}
