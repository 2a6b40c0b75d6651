/*
 * Maps rows of the ENT031 table for Dapper.Contrib and DataContractSerializer, serializing seven
 * columns in Order 1–7 and leaving the key out.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT031")]
    [DataContract(Namespace = "")]
    public class ENT031 : IModelBase
    {
        /// <summary>
        /// The key has no [DataMember], so the contract leaves it out. Dapper.Contrib excludes it
        /// from INSERT and matches on it for Update.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        public long S31ID { get; set; }
        [DataMember(Order = 1)]
        public string S31ULKOD { get; set; }
        [DataMember(Order = 2)]
        public string S31ILKOD { get; set; }
        [DataMember(Order = 3)]
        public string S31DESC { get; set; }
        [DataMember(Order = 4)]
        public byte? S31ITIP { get; set; }
        [DataMember(Order = 5)]
        public Decimal? S31ITAR { get; set; }
        [DataMember(Order = 6)]
        public Decimal? S31IZMN { get; set; }
        [DataMember(Order = 7)]
        public long? ERP_ID { get; set; }
    }
}
