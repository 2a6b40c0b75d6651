/*
 * Result returning ITSActiveListModel items after the inherited members. The list starts empty in
 * code and is null when a deserialized message omits it.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Models;

namespace MiraTix.SAP.ServiceObjectsSAP.Results
{
    [DataContract(Namespace = "http://ellevel")]
    public class getITSActiveList_Res : CyriTor.ServiceObjectsSAP.Common.ResultSAP
    {
        [DataMember(Order = 3)]
        public List<ITSActiveListModel> itsActiveList = new List<ITSActiveListModel>();
    }
}
