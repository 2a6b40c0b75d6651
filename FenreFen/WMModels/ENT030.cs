/*
 * Maps rows of the ENT030 table for Dapper.Contrib and DataContractSerializer. Each nullable bool
 * flag sits directly before the value it pairs with in the serialized order (1/2, 4/5, 6/7, 8/9),
 * and the key is kept out of the contract.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT030")]
    [DataContract(Namespace = "")]
    public class ENT030 : IModelBase
    {
        /// <summary>
        /// With [DataContract] only members marked [DataMember] are serialized, so this key never
        /// appears in contract output. Dapper.Contrib still uses it as the identity for Update and
        /// Delete.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        public long S30ID { get; set; }
        [DataMember(Order = 1)]
        public long S30PALN { get; set; }
        /// <summary>
        /// A bool? can hold NULL from the column as a separate state from false.
        /// </summary>
        [DataMember(Order = 2)]
        public bool? S30LOT1_CHG { get; set; }
        [DataMember(Order = 3)]
        public string S30LOT1 { get; set; }
        [DataMember(Order = 4)]
        public bool? S30LOT2_CHG { get; set; }
        [DataMember(Order = 5)]
        public string S30LOT2 { get; set; }
        [DataMember(Order = 6)]
        public bool? S30LOT3_CHG { get; set; }
        [DataMember(Order = 7)]
        public string S30LOT3 { get; set; }
        [DataMember(Order = 8)]
        public bool? S30TAR_CHG { get; set; }
        [DataMember(Order = 9)]
        public Decimal? S30UTAR { get; set; }
        [DataMember(Order = 10)]
        public Decimal? S30SKT { get; set; }
        [DataMember(Order = 11)]
        public Decimal? S30ITAR { get; set; }
        [DataMember(Order = 12)]
        public Decimal? S30IZMN { get; set; }
        [DataMember(Order = 13)]
        public long? ERP_ID { get; set; }
    }
}
