/*
 * Data contract holding one ENT006 record with lists of ENT0078 and ENT0077 rows, serialized in
 * that order. Each member starts non-null when created in code.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "OutboundDeliveryBox")]
    public class OutboundDeliveryBoxModel
    {
        [DataMember(Order = 0)]
        public ENT006 ENT006 = new ENT006();

        [DataMember(Order = 1)]
        public List<ENT0078> ENT0078_List = new List<ENT0078>();

        [DataMember(Order = 2)]
        public List<ENT0077> ENT0077_List = new List<ENT0077>();
    }
}
