/*
 * Result returning ProcessResult entries for the table update. IntegrationTableSAP replaces the
 * initial empty list with the inner service's processResult.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Helpers;

namespace MiraTix.SAP.ServiceObjectsSAP.Results
{
    [DataContract(Namespace = "http://ellevel")]
    public class updIntegrationTable_Res : CyriTor.ServiceObjectsSAP.Common.ResultSAP
    {
        [DataMember(Order = 3)]
        public List<ProcessResult> processResult = new List<ProcessResult>();
    }
}
