/*
 * Maps rows of the ENT033 table for Dapper.Contrib and DataContractSerializer. It follows the
 * ENT032 layout, with S33SEMTKOD added in Order 4 and DESC moved to Order 5, while the last four
 * members keep Order 6–9.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT033")]
    [DataContract(Namespace = "")]
    public class ENT033 : IModelBase
    {
        /// <summary>
        /// Without [DataMember] the key stays out of serialized output. Dapper.Contrib leaves it
        /// out of INSERT and uses it in the WHERE clause of Update.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        public long S33ID { get; set; }
        [DataMember(Order = 1)]
        public string S33ULKOD { get; set; }
        [DataMember(Order = 2)]
        public string S33ILKOD { get; set; }
        [DataMember(Order = 3)]
        public string S33ILCEKOD { get; set; }
        [DataMember(Order = 4)]
        public string S33SEMTKOD { get; set; }
        [DataMember(Order = 5)]
        public string S33DESC { get; set; }
        [DataMember(Order = 6)]
        public byte? S33ITIP { get; set; }
        [DataMember(Order = 7)]
        public Decimal? S33ITAR { get; set; }
        [DataMember(Order = 8)]
        public Decimal? S33IZMN { get; set; }
        [DataMember(Order = 9)]
        public long? ERP_ID { get; set; }
    }
}
