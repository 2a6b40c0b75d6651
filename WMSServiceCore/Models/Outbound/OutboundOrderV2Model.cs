using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models.Outbound
{
    /// <summary>
    /// An order as the warehouse holds it: master, lines and properties.
    /// </summary>
    [DataContract(Namespace = "http://ellevel", Name = "OutboundOrderV2")]
    public class OutboundOrderV2Model
    {
        [DataMember(Order = 0)]
        public SIPMASTER SIPMASTER = new SIPMASTER();
        [DataMember(Order = 1)]
        public List<SIPDETAIL> SIPDETAIL_List = new List<SIPDETAIL>();
        [DataMember(Order = 2)]
        public List<SIPMASTER_PROP> SIPMASTER_PROP_List = new List<SIPMASTER_PROP>();
    }
}
