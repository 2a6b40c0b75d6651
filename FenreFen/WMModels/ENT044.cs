/*
 * Maps rows of the ENT044 table for Dapper.Contrib and serializes each one except its key as a
 * namespace-free XML data contract in Order 1 to 12. The quantity and the two DateTime members are
 * nullable and appear as nil elements when unset.
 */
using System;
using System.Xml.Serialization;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT044")]
    [DataContract(Namespace = "")]
    public class ENT044 : IModelBase
    {
        /// <summary>
        /// S44ID is the database-generated key. Dapper.Contrib omits it from Insert, returns the
        /// new identity, and uses it to find the row on Update and Delete. It never appears in XML.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S44ID { get; set; }
        [DataMember(Order = 1)]
        public byte? S44STAT { get; set; }
        [DataMember(Order = 2)]
        public string S44SKOD { get; set; }
        [DataMember(Order = 3)]
        public string S44AKOD { get; set; }
        [DataMember(Order = 4)]
        public string S44SKU { get; set; }
        [DataMember(Order = 5)]
        public string S44SIPNO { get; set; }
        [DataMember(Order = 6)]
        public string S44KALEM { get; set; }
        [DataMember(Order = 7)]
        public string S44FOWNER { get; set; }
        [DataMember(Order = 8)]
        public string S44TOWNER { get; set; }
        [DataMember(Order = 9)]
        public decimal? S44QTY { get; set; }
        [DataMember(Order = 10)]
        public DateTime? S44ITAR { get; set; }
        [DataMember(Order = 11)]
        public DateTime? S44TMTR { get; set; }
        [DataMember(Order = 12)]
        public string S44FNAME { get; set; }
    }
}
