/*
 * Data contract for an outbound delivery: an ENT006 row and lists of ENT007, ENT009, ENT015 and
 * ENT0071 rows, serialised in that order. A new instance starts with an empty row and empty lists.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "OutboundDelivery")]
    public class OutboundDeliveryModel
    {
        [DataMember(Order = 0)]
        public ENT006 ENT006 = new ENT006();
        [DataMember(Order = 1)]
        public List<ENT007> ENT007_List = new List<ENT007>();
        [DataMember(Order = 2)]
        public List<ENT009> ENT009_List = new List<ENT009>();
        [DataMember(Order = 3)]
        public List<ENT015> ENT015_List = new List<ENT015>();
        [DataMember(Order = 4)]
        public List<ENT0071> ENT0071_List = new List<ENT0071>();
    }
}
