/*
 * Request wrapping one CountingQuery after the inherited base members. It is null unless set or
 * supplied in the message.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Models.QueryModels;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class getCountingList_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public CountingQuery CountingQuery;
    }
}
