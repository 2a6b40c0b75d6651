/*
 * Maps one ENT204 row for Dapper.Contrib and DataContractSerializer. Only S204KTUR to S204IZMN are
 * data members, in Order 0 to 10, and the id and the columns after it are read and written by
 * Dapper alone.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.ComponentModel.DataAnnotations;
using System.Runtime.Serialization;
using System.Xml.Serialization;


namespace FenreFen.WMModels
{
    [DataContract(Namespace = "")]
    [Table("ENT204")]
    public class ENT204 : IModelBase
    {
        /// <summary>
        /// Defaults to 0, so a new object inserts and serializes 0 here, not null, unless the
        /// caller clears it.
        /// </summary>
        [DataMember(Order = 0)] public int? S204KTUR { get; set; } = 0;
        [DataMember(Order = 1)] public string S204SKOD { get; set; }
        [DataMember(Order = 2)] public string S204SIPN { get; set; }
        [DataMember(Order = 3)] public string S204KALN { get; set; }
        [DataMember(Order = 4)] public string S204SKU { get; set; }
        [DataMember(Order = 5)] public string S204LOT1 { get; set; }
        [DataMember(Order = 6)] public string S204LOT2 { get; set; }
        [DataMember(Order = 7)] public string S204LOT3 { get; set; }
        [DataMember(Order = 8), DataType(DataType.Currency)] public decimal? S204QTY { get; set; }
        [DataMember(Order = 9)] public decimal? S204ITAR { get; set; }
        [DataMember(Order = 10)] public decimal? S204IZMN { get; set; }
        /// <summary>
        /// Written with its full namespace because the DataAnnotations Key attribute is also in
        /// scope, so the bare name would be ambiguous. As the identity key, it is left out of
        /// Insert and filled from the generated value.
        /// </summary>
        [Dapper.Contrib.Extensions.Key, XmlIgnore, IgnoreDataMember] public long S204ID { get; set; }
        public int? S204STAT { get; set; }
        public DateTime? S204TMZM { get; set; }
        public long? ERP_ID { get; set; }
        public long? Linked_ID { get; set; }
        public decimal? S204REQQTY { get; set; }
    }
}
