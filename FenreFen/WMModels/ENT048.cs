/*
 * Maps rows of the ENT048 table for Dapper.Contrib and DataContractSerializer. The key is excluded
 * from both contract and XmlSerializer output, and the remaining eighteen columns are serialized
 * in Order 1–18.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT048")]
    [DataContract(Namespace = "")]
    public class ENT048 : IModelBase
    {
        /// <summary>
        /// Dapper.Contrib omits this key from INSERT and relies on it for Update and Delete.
        /// XmlIgnore and the absent [DataMember] keep it out of both serializers.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public long S48ID { get; set; }

        [DataMember(Order = 1)]
        public byte? S48STAT { get; set; }
        [DataMember(Order = 2)]
        public string S48SKOD { get; set; }
        [DataMember(Order = 3)]
        public string S48DEPO { get; set; }
        [DataMember(Order = 4)]
        public string S48SANDEPO { get; set; }
        [DataMember(Order = 5)]
        public string S48HTIP { get; set; }
        [DataMember(Order = 6)]
        public byte? S48ITIP { get; set; }
        [DataMember(Order = 7)]
        public string S48IRSNO { get; set; }
        [DataMember(Order = 8)]
        public decimal? S48IRSTAR { get; set; }
        [DataMember(Order = 9)]
        public string S48MUSKOD { get; set; }
        [DataMember(Order = 10)]
        public string S48SIPNO { get; set; }
        [DataMember(Order = 11)]
        public string S48SKU { get; set; }
        [DataMember(Order = 12)]
        public string S48LOT1 { get; set; }
        [DataMember(Order = 13)]
        public string S48LOT2 { get; set; }
        [DataMember(Order = 14)]
        public string S48LOT3 { get; set; }
        [DataMember(Order = 15)]
        public decimal? S48MIKTAR { get; set; }
        [DataMember(Order = 16)]
        public string S48USER { get; set; }
        /// <summary>
        /// S48ITAR and S48TMZM are DateTime? here, while the ITAR fields of ENT027, ENT030 and
        /// ENT201 are decimal?, so values copied between these classes need a conversion.
        /// </summary>
        [DataMember(Order = 17)]
        public DateTime? S48ITAR { get; set; }
        [DataMember(Order = 18)]
        public DateTime? S48TMZM { get; set; }
    }
}
