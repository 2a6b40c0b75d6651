/*
 * Request carrying ENT030 items. Instances built in code start with an empty list, and a
 * deserialized request lacking the element leaves ent030List null.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class addPalletLotDateChange_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public List<ENT030> ent030List = new List<ENT030>();
    }
}
