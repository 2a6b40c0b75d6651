/*
 * Result returning ENT008 items in BlockageList after the ResultSAP members. It starts empty in
 * code, and an omitted element deserializes as null.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Results
{
    [DataContract(Namespace = "http://ellevel")]
    public class getBlockageList_Res : CyriTor.ServiceObjectsSAP.Common.ResultSAP
    {
        [DataMember(Order = 3)]
        public List<ENT008> BlockageList = new List<ENT008>();
    }
}
