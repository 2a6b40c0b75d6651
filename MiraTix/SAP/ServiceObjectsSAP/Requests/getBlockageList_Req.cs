/*
 * Request wrapping one BlockageQuery after the RequestSAP members. The static import exposes
 * BlockageQuery's nested types here, and the field stays null unless set.
 */
using System.Runtime.Serialization;
using System.ServiceModel;
using WMSServiceCore.Models.QueryModels;
using static WMSServiceCore.Models.QueryModels.BlockageQuery;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class getBlockageList_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public BlockageQuery BlockageQuery;
    }
}
