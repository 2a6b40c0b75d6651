/*
 * Data contract wrapping a single ENT053 record, created empty so that code-built instances never
 * start with a null member.
 */
using FenreFen.WMModels;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "DeliveryStatus")]
    public class DeliveryStatusModel
    {
        [DataMember(Order = 0)]
        public ENT053 ENT053 = new ENT053();

    }
}
