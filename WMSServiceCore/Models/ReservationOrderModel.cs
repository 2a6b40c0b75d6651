/*
 * Data contract pairing one ENT203 header with its ENT204 rows. Both members are created empty, so
 * code-built instances hold no nulls.
 */
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "ReservationOrder")]
    public class ReservationOrderModel
    {
        [DataMember(Order = 0)]
        public ENT203 ENT203 = new ENT203();

        [DataMember(Order = 1)]
        public List<ENT204> ENT204_List = new List<ENT204>();
    }
}
