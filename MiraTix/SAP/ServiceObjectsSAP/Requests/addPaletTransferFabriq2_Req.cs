/*
 * Request carrying ENT013_REF items, consumed by PaletTransferFabriq2SAP_PELRIRO, which rejects a
 * null list. An omitted element deserializes as null despite the initializer.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class addPaletTransferFabriq2_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public List<ENT013_REF> paletTransferList = new List<ENT013_REF>();
    }
}
