/*
 * Request carrying ENT042 items in ent042List. New instances start empty, and deserialization
 * skips the initializer, so a missing list is null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class addMultipleTransfer_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public List<FenreFen.WMModels.ENT042> ent042List = new List<FenreFen.WMModels.ENT042>();
    }
}
