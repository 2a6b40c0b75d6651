/*
 * Maps the ENT019_SERI table with the key pattern of ENT019: Dapper.Contrib uses S19SIRA, but
 * neither serializer writes it. Most data columns are nullable or strings, so values left unset go
 * to the database as NULL.
 */
using System;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("ENT019_SERI")]
    [DataContract(Namespace = "")]
    public class ENT019_SERI : IModelBase
    {
        /// <summary>
        /// Int64 is the same type as the long used for the keys of ENT019 and ENT019_BLOKE.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public Int64 S19SIRA { get; set; }

        /// <summary>
        /// S19PALN is a non-nullable Int64, unlike the rest of the data columns here. An instance
        /// that never sets it inserts 0 rather than NULL, and serialized output always holds a
        /// number for it.
        /// </summary>
        [DataMember(Order = 1)]
        public Int64 S19PALN { get; set; }

        /// <summary>
        /// S19SERI, S19SERI2 and S19SERI3 are plain strings. A null value goes to its column as
        /// NULL and appears in data-contract output as a nil element.
        /// </summary>
        [DataMember(Order = 2)]
        public String S19SERI { get; set; }

        [DataMember(Order = 3)]
        public String S19SERI2 { get; set; }

        [DataMember(Order = 4)]
        public String S19SERI3 { get; set; }

        [DataMember(Order = 5)]
        public String S19SKOD { get; set; }

        [DataMember(Order = 6)]
        public String S19SKU { get; set; }

        [DataMember(Order = 7)]
        public String S19LOT { get; set; }

        [DataMember(Order = 8)]
        public Decimal? S19UTAR { get; set; }

        [DataMember(Order = 9)]
        public Decimal? S19UZMN { get; set; }

        [DataMember(Order = 10)]
        public Decimal? S19UNO { get; set; }

        [DataMember(Order = 11)]
        public Decimal? S19AGR { get; set; }

        [DataMember(Order = 12)]
        public Decimal? S19SIM { get; set; }

        [DataMember(Order = 13)]
        public String S19HKOD { get; set; }

        [DataMember(Order = 14)]
        public String S19SIPN { get; set; }

        [DataMember(Order = 15)]
        public Decimal? S19IPTK { get; set; }

        [DataMember(Order = 16)]
        public Decimal? S19ITAR { get; set; }

        [DataMember(Order = 17)]
        public Decimal? S19IZMN { get; set; }

        [DataMember(Order = 18)]
        public String S19LOT2 { get; set; }

        [DataMember(Order = 19)]
        public String S19LOT3 { get; set; }

        [DataMember(Order = 20)]
        public String S19SEVIYE1 { get; set; }

        [DataMember(Order = 21)]
        public String S19SEVIYE2 { get; set; }

        [DataMember(Order = 22)]
        public String S19SEVIYE3 { get; set; }

        [DataMember(Order = 23)]
        public String S19SEVIYE4 { get; set; }

        [DataMember(Order = 24)]
        public String S19SEVIYE5 { get; set; }

        [DataMember(Order = 25)]
        public Int64? ERP_ID { get; set; }
    }
}
