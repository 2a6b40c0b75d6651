/*
 * Maps one ENT013 row for Dapper.Contrib and gives it a data-contract form, with DataMember orders
 * running from 1 to 36 without gaps. S13ID is the identity key and is kept out of serialized
 * output. Four decimal members carry a Currency data-type hint, and S13RCVDATE is the only date
 * member. ENT013_MST shares the S13 prefix and many of these names, yet neither class refers to
 * the other.
 */
using Dapper.Contrib.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using FenreFen.Interfaces;

namespace FenreFen.Models
{
    [Table("ENT013")]
    [DataContract(Namespace = "")]
    public class ENT013 : IModelBase
    {
        /// <summary>
        /// Dapper.Contrib excludes S13ID from INSERT and fills it from the database. Because
        /// neither serializer writes it, a deserialized copy has 0 here.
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
        public string S13KALN { get; set; }
        [DataMember(Order = 5)]
        public string S13AKOD { get; set; }

        [DataMember(Order = 6)]
        public decimal? S13SIPT { get; set; }
        [DataMember(Order = 7)]
        public decimal? S13TEST { get; set; }

        [DataMember(Order = 8)]
        public string S13SKU { get; set; }
        [DataMember(Order = 9)]
        public string S13LOT { get; set; }
        [DataMember(Order = 10)]
        public string S13LOT2 { get; set; }
        [DataMember(Order = 11)]
        public string S13LOT3 { get; set; }
        [DataMember(Order = 12)]
        public string S13FIRM { get; set; }

        /// <summary>
        /// DataType(Currency) is DataAnnotations metadata that display code, such as ASP.NET MVC
        /// templates, may read. It does not round or validate the value, and it does not change how
        /// Dapper or DataContractSerializer handle it.
        /// </summary>
        [DataMember(Order = 13)]
        [DataType(DataType.Currency)]
        public decimal? S13MIKT { get; set; }
        [DataMember(Order = 14)]
        [DataType(DataType.Currency)]
        public decimal? S13SIM { get; set; }
        [DataMember(Order = 15)]
        [DataType(DataType.Currency)]
        public decimal? S13TMIK { get; set; }
        [DataMember(Order = 16)]
        [DataType(DataType.Currency)]
        public decimal? S13OSMIK { get; set; }

        /// <summary>
        /// S13KTIP is decimal?, so fractional values are accepted, as in ENT013_MST.
        /// </summary>
        [DataMember(Order = 17)]
        public decimal? S13KTIP { get; set; }
        [DataMember(Order = 18)]
        public decimal? S13ITAR { get; set; }
        [DataMember(Order = 19)]
        public decimal? S13IZMN { get; set; }
        [DataMember(Order = 20)]
        public decimal? S13TMTR { get; set; }
        [DataMember(Order = 21)]
        public decimal? S13TMZM { get; set; }
        [DataMember(Order = 22)]
        public string S13UYER { get; set; }

        [DataMember(Order = 23)]
        public string S13TESS { get; set; }

        [DataMember(Order = 24)]
        public string S13MAKK { get; set; }
        [DataMember(Order = 25)]
        public string S13MALIK { get; set; }
        [DataMember(Order = 26)]
        public string S13IRSN { get; set; }

        [DataMember(Order = 27)]
        public decimal? S13IRST { get; set; }

        [DataMember(Order = 28)]
        public int? S13RAFOM { get; set; }
        [DataMember(Order = 29)]
        public int? S13REFT { get; set; }

        [DataMember(Order = 30)]
        public long? ERP_ID { get; set; }

        [DataMember(Order = 31)]
        public string S13NOT1 { get; set; }
        [DataMember(Order = 32)]
        public string S13NOT2 { get; set; }

        /// <summary>
        /// S13ISRESERVED has three states; null is distinct from false.
        /// </summary>
        [DataMember(Order = 33)]
        public bool? S13ISRESERVED { get; set; }

        [DataMember(Order = 34)]
        public int? S13STAT { get; set; }

        /// <summary>
        /// S13RCVDATE reads a NULL column as null. DataContractSerializer writes a DateTime
        /// together with its Kind, so a Local value and a Utc value with the same clock time
        /// serialize differently.
        /// </summary>
        [DataMember(Order = 35)]
        public DateTime? S13RCVDATE { get; set; }

        [DataMember(Order = 36)]
        public string S13REFKAL { get; set; }
    }
}
