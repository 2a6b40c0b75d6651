/*
 * Maps rows of the ENT061 table for Dapper.Contrib and DataContractSerializer. Ten columns are
 * serialized in Order 1–10, and S61SIRA is the key, kept out of the contract.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT061")]
    [DataContract(Namespace = "")]
    public class ENT061 : IModelBase
    {
        /// <summary>
        /// Dapper.Contrib treats this as the key, omitting it from INSERT and matching on it for
        /// Update. It is not serialized by either serializer.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public long S61SIRA { get; set; }
        [DataMember(Order = 1)]
        public int? S61STAT { get; set; }
        [DataMember(Order = 2)]
        public string S61SKOD { get; set; }
        [DataMember(Order = 3)]
        public string S61DEPO { get; set; }
        [DataMember(Order = 4)]
        public string S61NAKID { get; set; }
        [DataMember(Order = 5)]
        public string S61NAKKOD { get; set; }
        [DataMember(Order = 6)]
        public string S61PLAKA { get; set; }
        /// <summary>
        /// S61SVKPALNO is long? rather than a string, so a non-numeric value from a source field
        /// cannot be stored here without conversion.
        /// </summary>
        [DataMember(Order = 7)]
        public long? S61SVKPALNO { get; set; }
        [DataMember(Order = 8)]
        public DateTime? S61ISTR { get; set; }
        [DataMember(Order = 9)]
        public DateTime? S61TMTR { get; set; }
        [DataMember(Order = 10)]
        public long? Linked_ID { get; set; }
    }
}
