/*
 * Maps one ENT013_MST row for Dapper.Contrib and serializes it as a data contract, with elements
 * in DataMember order 1 to 28. It repeats several names from ENT013, including S13SKOD, S13HKOD,
 * S13BNUM, S13STAT and S13RCVDATE. No property links a row here to ENT013 rows, so any pairing
 * must be made by queries outside these classes.
 */
using Dapper.Contrib.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using FenreFen.Interfaces;

namespace FenreFen.Models
{
    [Table("ENT013_MST")]
    [DataContract(Namespace = "")]
    public class ENT013_MST : IModelBase
    {
        /// <summary>
        /// S13ID is the database-generated key that Dapper.Contrib uses to locate the row. It is
        /// left out of serialized output, so a deserialized copy carries 0 until it is set.
        /// </summary>
        [Dapper.Contrib.Extensions.Key]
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
        public decimal? S13SIPT { get; set; }
        [DataMember(Order = 5)]
        public decimal? S13TEST { get; set; }

        [DataMember(Order = 6)]
        public string S13AKOD { get; set; }
        [DataMember(Order = 7)]
        public string S13EHKD { get; set; }
        [DataMember(Order = 8)]
        public string S13REFN { get; set; }
        [DataMember(Order = 9)]
        public string S13FIRM { get; set; }
        [DataMember(Order = 10)]
        public string S13MALIK { get; set; }
        [DataMember(Order = 11)]
        public string S13SSIP { get; set; }
        [DataMember(Order = 12)]
        public string S13IRSN { get; set; }

        [DataMember(Order = 13)]
        public decimal? S13IRST { get; set; }

        /// <summary>
        /// No length attribute is applied to these strings, so the class itself accepts values of
        /// any length.
        /// </summary>
        [DataMember(Order = 14)]
        public string S13PLKA { get; set; }

        [DataMember(Order = 15)]
        public string S13SOFOR { get; set; }
        [DataMember(Order = 16)]
        public string S13TEL1 { get; set; }
        [DataMember(Order = 17)]
        public string S13TEL2 { get; set; }

        [DataMember(Order = 18)]
        public string S13SIST { get; set; }

        [DataMember(Order = 19)]
        public string S13NOT1 { get; set; }
        [DataMember(Order = 20)]
        public string S13NOT2 { get; set; }
        [DataMember(Order = 21)]
        public string S13NOT3 { get; set; }

        [DataMember(Order = 22)]
        public decimal? S13KTIP { get; set; }
        [DataMember(Order = 23)]
        public decimal? S13ITAR { get; set; }
        [DataMember(Order = 24)]
        public decimal? S13IZMN { get; set; }

        [DataMember(Order = 25)]
        public long? ERP_ID { get; set; }

        [DataMember(Order = 26)]
        public string S13SFIRM { get; set; }

        /// <summary>
        /// S13STAT is int? here, as in ENT013, so it is not limited to the 0 to 255 range of the
        /// byte? members.
        /// </summary>
        [DataMember(Order = 27)]
        public int? S13STAT { get; set; }

        /// <summary>
        /// A NULL column reads back as null here.
        /// </summary>
        [DataMember(Order = 28)]
        public DateTime? S13RCVDATE { get; set; }
    }
}
