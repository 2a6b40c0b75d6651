/*
 * Request wrapping one ITSActiveQuery. Its Order of 2 still places it after all inherited members,
 * because base members serialize first.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Models.QueryModels;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class getITSActiveList_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 2)]
        public ITSActiveQuery ITSActiveQuery;
    }
}
