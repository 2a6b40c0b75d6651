/*
 * Data contract for one outbound order: the ENT000 header and ENT001 lines, then header
 * properties, line properties, serials and references, written in that DataMember order. A new
 * instance starts with an empty header and empty lists.
 */
using FenreFen.Models;
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models.Outbound
{
    /// <summary>
    /// One outbound order: header, lines, properties, serials and references.
    /// </summary>
    [DataContract(Namespace = "http://ellevel", Name = "OutboundOrderV1")]
    public class OutboundOrderV1Model
    {
        [DataMember(Order = 0)]
        public ENT000 ENT000 = new ENT000();
        [DataMember(Order = 1)]
        public List<ENT001> ENT001_List = new List<ENT001>();
        [DataMember(Order = 2)]
        public List<ENT000_PROP> ENT000_PROP_List = new List<ENT000_PROP>();
        [DataMember(Order = 3)]
        public List<ENT001_PROP> ENT001_PROP_List = new List<ENT001_PROP>();
        [DataMember(Order = 4)]
        public List<ENT001_SERIAL> ENT001_SERIAL_List = new List<ENT001_SERIAL>();
        [DataMember(Order = 5)]
        public List<ENT001_REF> ENT001_REF_List = new List<ENT001_REF>();
    }
}
