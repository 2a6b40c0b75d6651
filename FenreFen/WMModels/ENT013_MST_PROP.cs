/*
 * Maps a row of table ENT013_MST_PROP for Dapper.Contrib. A row pairs the int property number
 * S13PROP with value slots of three types: text in S13VAL1, DateTime in S13VAL2 and float in
 * S13VAL3.
 */
#nullable disable
using FenreFen.Interfaces;
using System;
using System.Runtime.Serialization;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("ENT013_MST_PROP")]
    [DataContract(Namespace = "")]
    public class ENT013_MST_PROP : IModelBase
    {
        /// <summary>
        /// This is the key for Dapper.Contrib. It has no DataMember, so DataContractSerializer,
        /// which writes only members that opt in, leaves it out.
        /// </summary>
        [Key]
        public long S13ID { get; set; }

        [DataMember(Order = 1)]
        public byte? S13STAT { get; set; }

        [DataMember(Order = 2)]
        public string S13SKOD { get; set; }

        [DataMember(Order = 3)]
        public string S13HKOD { get; set; }

        [DataMember(Order = 4)]
        public string S13BNUM { get; set; }

        [DataMember(Order = 5)]
        public int? S13PROP { get; set; }

        [DataMember(Order = 6)]
        public string S13VAL1 { get; set; }

        [DataMember(Order = 7)]
        public DateTime? S13VAL2 { get; set; }

        /// <summary>
        /// A float keeps only about seven significant digits, so larger or finer numbers lose
        /// precision when stored here.
        /// </summary>
        [DataMember(Order = 8)]
        public float? S13VAL3 { get; set; }

        [DataMember(Order = 9)]
        public decimal? S13ITAR { get; set; }

        [DataMember(Order = 10)]
        public decimal? S13IZMN { get; set; }

        [DataMember(Order = 11)]
        public DateTime? S13TMZM { get; set; }

        [DataMember(Order = 12)]
        public long? ERP_ID { get; set; }
    }
}
