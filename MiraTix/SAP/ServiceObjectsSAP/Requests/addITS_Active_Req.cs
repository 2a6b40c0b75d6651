/*
 * Request carrying global ITS_ACTIVE items after the inherited members. ITSActiveList has no
 * initializer and stays null until set.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class addITS_Active_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public List<global::ITS_ACTIVE> ITSActiveList;
    }
}
