/*
 * Maps a row of table ENT013_PROP for Dapper.Contrib, pairing the property number S13PROP with the
 * typed value slots S13VAL1 to S13VAL3. S13ID is the key, but it has no DataMember and so is not
 * serialized.
 */
#nullable disable
using FenreFen.Interfaces;
using System;
using System.Runtime.Serialization;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("ENT013_PROP")]
    [DataContract(Namespace = "")]
    public class ENT013_PROP : IModelBase
    {
        [Key]
        public long S13ID { get; set; }

        [DataMember(Order = 1)]
        public string S13SKOD { get; set; }

        [DataMember(Order = 2)]
        public string S13HKOD { get; set; }

        [DataMember(Order = 3)]
        public string S13BNUM { get; set; }

        [DataMember(Order = 4)]
        public string S13KALN { get; set; }

        /// <summary>
        /// S13PROP is short here but int in ENT013_MST_PROP. A value above 32767 fits there but not
        /// in this class.
        /// </summary>
        [DataMember(Order = 5)]
        public short? S13PROP { get; set; }

        [DataMember(Order = 6)]
        public string S13VAL1 { get; set; }

        [DataMember(Order = 7)]
        public DateTime? S13VAL2 { get; set; }

        [DataMember(Order = 8)]
        public float? S13VAL3 { get; set; }

        [DataMember(Order = 9)]
        public decimal? S13ITAR { get; set; }

        [DataMember(Order = 10)]
        public decimal? S13IZMN { get; set; }

        [DataMember(Order = 11)]
        public long? ERP_ID { get; set; }
    }
}
