/*
 * Maps a row of table ENT013_MST_VALS for Dapper.Contrib and serializes Orders 1 to 8 with
 * DataContractSerializer. Unlike the PROP classes, it holds a single text value in S13VALX instead
 * of typed value slots.
 */
#nullable disable
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT013_MST_VALS")]
    [DataContract(Namespace = "")]
    public class ENT013_MST_VALS : IModelBase
    {
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S13ID { get; set; }

        [DataMember(Order = 1)]
        public string S13SKOD { get; set; }

        [DataMember(Order = 2)]
        public string S13HKOD { get; set; }

        [DataMember(Order = 3)]
        public string S13BNUM { get; set; }

        [DataMember(Order = 4)]
        public string S13VALX { get; set; }

        [DataMember(Order = 5)]
        public decimal? S13ITAR { get; set; }

        [DataMember(Order = 6)]
        public decimal? S13IZMN { get; set; }

        /// <summary>
        /// S13STAT and S13RCVDATE are serialized here, whereas ENT013_MST_DSIP_REF hides its fields
        /// of the same names.
        /// </summary>
        [DataMember(Order = 7)]
        public int? S13STAT { get; set; }

        [DataMember(Order = 8)]
        public DateTime? S13RCVDATE { get; set; }
    }
}
