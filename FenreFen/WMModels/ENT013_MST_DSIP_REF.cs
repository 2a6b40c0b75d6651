/*
 * Maps a row of table ENT013_MST_DSIP_REF for Dapper.Contrib. DataContractSerializer writes only
 * the members from Order 2 to 9, because S13ID, S13STAT, S13RCVDATE and Linked_ID carry
 * IgnoreDataMember.
 */
#nullable disable
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT013_MST_DSIP_REF")]
    [DataContract(Namespace = "")]
    public class ENT013_MST_DSIP_REF : IModelBase
    {
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S13ID { get; set; }

        /// <summary>
        /// Dapper.Contrib does not look at IgnoreDataMember, so S13STAT is still read from and
        /// written to its column.
        /// </summary>
        [IgnoreDataMember]
        public int? S13STAT { get; set; }

        [DataMember(Order = 2)]
        public string S13SKOD { get; set; }

        [DataMember(Order = 3)]
        public string S13HKOD { get; set; }

        [DataMember(Order = 4)]
        public string S13BNUM { get; set; }

        [DataMember(Order = 5)]
        public string S13DSIPNO { get; set; }

        [DataMember(Order = 6)]
        public int? S13KTIP { get; set; }

        [DataMember(Order = 7)]
        public decimal? S13ITAR { get; set; }

        [DataMember(Order = 8)]
        public decimal? S13IZMN { get; set; }

        [DataMember(Order = 9)]
        public long? ERP_ID { get; set; }

        /// <summary>
        /// Like S13STAT, these two are mapped by Dapper.Contrib but skipped by serialization.
        /// </summary>
        [IgnoreDataMember]
        public DateTime? S13RCVDATE { get; set; }

        [IgnoreDataMember]
        public long? Linked_ID { get; set; }
    }
}
