/*
 * Request carrying ENT031 items. The list starts empty when built in code, but a deserialized
 * request missing the element leaves it null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class addProvince_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public List<FenreFen.WMModels.ENT031> ProvinceList = new List<FenreFen.WMModels.ENT031>();
    }
}
