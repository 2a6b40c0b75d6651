/*
 * Result returning ENVMASTER items as GeneralCountingList. Instances built in code start empty,
 * while deserialized ones without the element hold null.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Results
{
    [DataContract(Namespace = "http://ellevel")]
    public class getGeneralCountingList_Res : CyriTor.ServiceObjectsSAP.Common.ResultSAP
    {
        [DataMember(Order = 3)]
        public List<ENVMASTER> GeneralCountingList = new List<ENVMASTER>();
    }
}
