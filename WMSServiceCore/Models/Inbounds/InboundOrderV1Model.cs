/*
 * Data contract for one inbound order, serialised as the ENT013_MST header followed by lines,
 * reference dates, header properties and line properties, in DataMember order.
 */
using FenreFen.Models;
using FenreFen.WMModels;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace WMSServiceCore.Models.Inbounds
{
    /// <summary>
    /// One inbound order: header, lines, reference dates and properties.
    /// </summary>
    [DataContract(Namespace = "http://ellevel", Name = "InboundOrderV1")]
    public class InboundOrderV1Model
    {
        /// <summary>
        /// Unlike the lists, the header has no initializer, so it is null until set or
        /// deserialised.
        /// </summary>
        [DataMember(Order = 0)]
        public ENT013_MST ENT013_MST;
        [DataMember(Order = 1)]
        public List<ENT013> ENT013_List = new List<ENT013>();
        [DataMember(Order = 2)]
        public List<ENT013_RefDate> ENT013_RefDate_List = new List<ENT013_RefDate>();
        [DataMember(Order = 3)]
        public List<ENT013_MST_PROP> ENT013_MST_PROP_List = new List<ENT013_MST_PROP>();
        [DataMember(Order = 4)]
        public List<ENT013_PROP> ENT013_PROP_List = new List<ENT013_PROP>();
    }
}
