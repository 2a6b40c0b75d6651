/*
 * Result returning ProcessResult entries after the ResultSAP members. The list starts empty when
 * built in code, and a deserialized result lacking it holds null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Helpers;

namespace MiraTix.SAP.ServiceObjectsSAP.Results
{
    [DataContract(Namespace = "http://ellevel")]
    public class addATFPaletBlokeCoz_Res : CyriTor.ServiceObjectsSAP.Common.ResultSAP
    {
        [DataMember(Order = 2)]
        public List<ProcessResult> processResult = new List<ProcessResult>();
    }
}
