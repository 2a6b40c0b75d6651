/*
 * Result returning ENT016_STATUS items as InboundStatusList. New instances start with an empty
 * list, and deserialization leaves null if the element is absent.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Results
{
    [DataContract(Namespace = "http://ellevel")]
    public class getInboundStatus_Res : CyriTor.ServiceObjectsSAP.Common.ResultSAP
    {
        [DataMember(Order = 3)]
        public List<ENT016_STATUS> InboundStatusList = new List<ENT016_STATUS>();
    }
}
