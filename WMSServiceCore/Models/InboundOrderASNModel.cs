/*
 * Data contract for an inbound order made of one ENT013_MST header plus eight child lists,
 * serialized in the order given. InboundOrderASNRepository writes and reads it as a unit.
 */
using FenreFen.Models;
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models
{
    [DataContract(Namespace = "http://ellevel", Name = "InboundOrderASN")]
    public class InboundOrderASNModel
    {
        /// <summary>
        /// This is the only member without an initializer, so it is null until assigned.
        /// InboundOrderASNRepository.Add passes it straight to ENT013_MSTRepository.Add.
        /// </summary>
        [DataMember(Order = 0)]
        public ENT013_MST ENT013_MST;

        /// <summary>
        /// Qualified with FenreFen.Models so the ENT013 type is taken from that namespace, even
        /// though FenreFen.WMModels is imported as well.
        /// </summary>
        [DataMember(Order = 1)]
        public List<FenreFen.Models.ENT013> ENT013_List = new List<FenreFen.Models.ENT013>();

        [DataMember(Order = 2)]
        public List<ENT013_MIXED> ENT013_MIXED_List = new List<ENT013_MIXED>();

        [DataMember(Order = 3)]
        public List<ENT013_REF> ENT013_REF_List = new List<ENT013_REF>();

        [DataMember(Order = 4)]
        public List<ENT013_SERIAL> ENT013_SERIAL_List = new List<ENT013_SERIAL>();

        [DataMember(Order = 5)]
        public List<ENT013_MST_PROP> ENT013_MST_PROP_List = new List<ENT013_MST_PROP>();

        [DataMember(Order = 6)]
        public List<ENT013_PROP> ENT013_PROP_List = new List<ENT013_PROP>();

        /// <summary>
        /// InboundOrderASNRepository neither stores nor loads this list; InboundOrderV1Repository
        /// handles ENT013_RefDate rows for its own model.
        /// </summary>
        [DataMember(Order = 7)]
        public List<ENT013_RefDate> ENT013_RefDate_List = new List<ENT013_RefDate>();

        [DataMember(Order = 8)]
        public List<ENT013_AutoBlockage> ENT013_AutoBlockage_List = new List<ENT013_AutoBlockage>();

    }
}
