/*
 * Maps a row of table ENT013_SERIAL for Dapper.Contrib and serializes Orders 1 to 19 with
 * DataContractSerializer. Besides its codes, a row carries three serial values, a barcode, three
 * lot fields and two S13UST fields. S13ID is the database key and is kept out of serialized
 * output.
 */
#nullable disable
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT013_SERIAL")]
    [DataContract(Namespace = "")]
    public class ENT013_SERIAL : IModelBase
    {
        /// <summary>
        /// Marked Key, so Dapper.Contrib's Insert omits it and returns the generated value.
        /// XmlIgnore and IgnoreDataMember keep it out of both serializers.
        /// </summary>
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
        public string S13AKOD { get; set; }

        [DataMember(Order = 5)]
        public string S13SKU { get; set; }

        /// <summary>
        /// S13SERI1 to S13SERI3 are independent strings. Nothing here requires any of them to be
        /// set, and each may be null.
        /// </summary>
        [DataMember(Order = 6)]
        public string S13SERI1 { get; set; }

        [DataMember(Order = 7)]
        public string S13SERI2 { get; set; }

        [DataMember(Order = 8)]
        public string S13SERI3 { get; set; }

        [DataMember(Order = 9)]
        public string S13BARCODE { get; set; }

        /// <summary>
        /// A byte?, so it holds 0 to 255 or null. ENT013_MST_DSIP_REF stores its S13KTIP as int?.
        /// </summary>
        [DataMember(Order = 10)]
        public byte? S13KTIP { get; set; }

        [DataMember(Order = 11)]
        public decimal? S13ITAR { get; set; }

        [DataMember(Order = 12)]
        public decimal? S13IZMN { get; set; }

        [DataMember(Order = 13)]
        public string S13USTSERI { get; set; }

        [DataMember(Order = 14)]
        public string S13USTKALEM { get; set; }

        [DataMember(Order = 15)]
        public string S13LOT1 { get; set; }

        [DataMember(Order = 16)]
        public string S13LOT2 { get; set; }

        [DataMember(Order = 17)]
        public string S13LOT3 { get; set; }
        
        [DataMember(Order = 18)]
        public string S13KALN { get; set; }

        [DataMember(Order = 19)]
        public decimal? S13UTAR { get; set; }
    }
}
