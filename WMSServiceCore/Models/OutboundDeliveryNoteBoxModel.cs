/*
 * Data contract pairing an ENT0075 row with a list of ENT0076 rows; a new instance holds an empty
 * row and an empty list.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "OutboundDeliveryNoteBox")]
    public class OutboundDeliveryNoteBoxModel
    {
        [DataMember(Order = 0)]
        public ENT0075 ENT0075 = new ENT0075();
        [DataMember(Order = 1)]
        public List<ENT0076> ENT0076_List = new List<ENT0076>();
    }
}
