/*
 * Request carrying ENT032 items. New instances start with an empty list, but the serializer skips
 * initializers, so an omitted list arrives as null.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.ServiceModel;

namespace MiraTix.SAP.ServiceObjectsSAP.Requests
{
    [DataContract(Namespace = "http://ellevel")]
    public class addCounty_Req : CyriTor.ServiceObjectsSAP.Common.RequestSAP
    {
        [DataMember(Order = 3)]
        public List<FenreFen.WMModels.ENT032> CountyList = new List<FenreFen.WMModels.ENT032>();
    }
}
