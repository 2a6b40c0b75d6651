/*
 * Maps one ENT004PL row for Dapper.Contrib and serializes it as a data contract, with element
 * order running from 1 to 12. S04ID is the database-generated key and is left out of both
 * serialized forms. Every other property is a string or nullable, so NULL columns read back as
 * null.
 */
using Dapper.Contrib.Extensions;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using FenreFen.Interfaces;

namespace FenreFen.Models
{
    [Table("ENT004PL")]
    [DataContract(Namespace = "")]
    public class ENT004PL : IModelBase
    {
        [Dapper.Contrib.Extensions.Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S04ID { get; set; }

        [DataMember(Order = 1)]
        public string S04SKOD { get; set; }
        [DataMember(Order = 2)]
        public string S04DEPO { get; set; }
        [DataMember(Order = 3)]
        public string S04MKOD { get; set; }
        [DataMember(Order = 4)]
        public string S04PALTIP { get; set; }
        [DataMember(Order = 5)]
        public decimal? S04PSTD { get; set; }
        /// <summary>
        /// S04ITIP is int? rather than byte?, so it is not limited to 0 to 255.
        /// </summary>
        [DataMember(Order = 6)]
        public int? S04ITIP { get; set; }
        [DataMember(Order = 7)]
        public decimal? S04ITAR { get; set; }
        [DataMember(Order = 8)]
        public decimal? S04IZMN { get; set; }
        [DataMember(Order = 9)]
        public long? ERP_ID { get; set; }
        [DataMember(Order = 10)]
        public int? S04LEVEL { get; set; }
        [DataMember(Order = 11)]
        public string S04BIRIM { get; set; }
        [DataMember(Order = 12)]
        public byte? S04WMSSTAT { get; set; }
    }
}
