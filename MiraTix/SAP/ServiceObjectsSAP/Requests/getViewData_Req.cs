/*
 * Request naming a view and a list of WhereModel conditions. ViewName is written before ViewQuery,
 * and ViewQuery starts empty in code but not after deserialization.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Models;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class getViewData_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public string ViewName;
        [DataMember(Order = 4)]
        public List<WhereModel> ViewQuery = new List<WhereModel>();
    }
}
