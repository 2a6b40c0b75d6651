/*
 * Maps rows of ENT045 for Dapper.Contrib and serializes each one as a namespace-free XML data
 * contract. It repeats all twelve ENT044 members with the S45 prefix and the same types, in a
 * different Order. It also adds the S45IPT and S45TRNSTAT bytes.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT045")]
    [DataContract(Namespace = "")]
    public class ENT045 : IModelBase
    {
        /// <summary>
        /// This database-generated key is left out of Insert and out of both XML serializers. Its
        /// value is therefore known only once Insert returns it or a query reads it.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S45ID { get; set; }
        [DataMember(Order = 1)]
        public string S45SKOD { get; set; }
        [DataMember(Order = 2)]
        public string S45AKOD { get; set; }
        [DataMember(Order = 3)]
        public string S45SIPNO { get; set; }
        [DataMember(Order = 4)]
        public string S45KALEM { get; set; }
        [DataMember(Order = 5)]
        public string S45SKU { get; set; }
        [DataMember(Order = 6)]
        public string S45FOWNER { get; set; }
        [DataMember(Order = 7)]
        public string S45TOWNER { get; set; }
        [DataMember(Order = 8)]
        public decimal? S45QTY { get; set; }
        [DataMember(Order = 9)]
        public byte? S45IPT { get; set; }
        [DataMember(Order = 10)]
        public DateTime? S45ITAR { get; set; }
        [DataMember(Order = 11)]
        public DateTime? S45TMTR { get; set; }
        [DataMember(Order = 12)]
        public string S45FNAME { get; set; }
        [DataMember(Order = 13)]
        public byte? S45STAT { get; set; }
        [DataMember(Order = 14)]
        public byte? S45TRNSTAT { get; set; }
    }
}
