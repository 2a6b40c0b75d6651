/*
 * Result filled by PaletTransferFabriq2SAP_PELRIRO, which sets state, message and processResult
 * from the inner service's result, or only state and message on a null request.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Helpers;

namespace MiraTix.SAP.ServiceObjectsSAP.Results
{
    [DataContract(Namespace = "http://ellevel")]
    public class addPaletTransferFabriq2_Res : CyriTor.ServiceObjectsSAP.Common.ResultSAP
    {
        [DataMember(Order = 2)]
        public List<ProcessResult> processResult = new List<ProcessResult>();
    }
}
