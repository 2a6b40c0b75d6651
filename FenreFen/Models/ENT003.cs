/*
 * Maps one ENT003 table row for Dapper.Contrib and serializes its columns as ordered DataMembers.
 * The S03ID key is kept out of XML, and every other member is a string or a nullable value.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace FenreFen.Models
{
    [Table("ENT003")]
    [DataContract(Namespace = "")]
    public class ENT003 : IModelBase
    {
        /// <summary>
        /// S03ID is excluded from inserts and serialization and is used to address rows in Update,
        /// Delete and Get.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public Int64 S03ID { get; set; }
        [DataMember(Order = 1)]
        public String S03SKOD { get; set; }
        [DataMember(Order = 2)]
        public String S03MKOD { get; set; }
        [DataMember(Order = 3)]
        public String S03BCODE { get; set; }
        /// <summary>
        /// S03ISDEF is a nullable flag, so an absent element or a NULL column gives null rather
        /// than false.
        /// </summary>
        [DataMember(Order = 4)]
        public Boolean? S03ISDEF { get; set; }
        [DataMember(Order = 5)]
        public Decimal? S03ITIP { get; set; }

        [DataMember(Order = 6)]
        public Decimal? S03ITAR { get; set; }
        
        [DataMember(Order = 7)]
        public Decimal? S03IZMN { get; set; }
        [DataMember(Order = 8)]
        public String S03HTIP { get; set; }
        [DataMember(Order = 9)]
        public Decimal? S03HNUM { get; set; }
        [DataMember(Order = 10)]
        public String S03UNIT { get; set; }

        [DataMember(Order = 11)]
        public Int64? ERP_ID { get; set; }
        [DataMember(Order = 12)]
        public Byte? S03WMSSTAT { get; set; }
    }
}
