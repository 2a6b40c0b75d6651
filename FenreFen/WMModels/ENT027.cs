/*
 * Maps rows of the ENT027 table for both Dapper.Contrib and DataContractSerializer using one set
 * of properties. [Table] names the table and [Key] marks S27STAT as the key column. Each
 * DataMember Order fixes where its element appears in the serialized output, and Namespace "" puts
 * no XML namespace on those elements. The class holds no logic: instances are filled from a query
 * or a deserialized message and handed back to Dapper.Contrib insert or update calls.
 */
using FenreFen.Helpers;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT027")]
    [DataContract(Namespace = "")]
    public class ENT027 : IModelBase
    {
        /// <summary>
        /// Dapper.Contrib leaves the [Key] property out of the INSERT column list and uses it in
        /// the WHERE clause of Update and Delete, so it must hold the row's key before an update.
        /// XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [DataMember(Order = 0)]
        [Key]
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public decimal? S27STAT { get; set; }
        [DataMember(Order = 1)]
        public string S27SIRK { get; set; }
        [DataMember(Order = 2)]
        public string S27DEPO { get; set; }
        [DataMember(Order = 3)]
        public string S27HKOD { get; set; }
        [DataMember(Order = 4)]
        public string S27SIPN { get; set; }
        [DataMember(Order = 5)]
        public Decimal S27ISLNO { get; set; }
        [DataMember(Order = 6)]
        public string S27SKU1 { get; set; }
        [DataMember(Order = 7)]
        public string S27LOT1 { get; set; }
        [DataMember(Order = 8)]
        public string S27Lot2Old { get; set; }
        [DataMember(Order = 9)]
        public string S27Lot3Old { get; set; }
        [DataMember(Order = 10)]
        public string S27SKU2 { get; set; }
        [DataMember(Order = 11)]
        public string S27LOT2 { get; set; }
        [DataMember(Order = 12)]
        public string S27Lot2New { get; set; }
        [DataMember(Order = 13)]
        public string S27Lot3New { get; set; }
        [DataMember(Order = 14)]
        public decimal? S27MIKT { get; set; }
        [DataMember(Order = 15)]
        public decimal? S27SIM { get; set; }
        [DataMember(Order = 16)]
        public decimal? S27TMIKT { get; set; }
        [DataMember(Order = 17)]
        public decimal? S27GMIK { get; set; }
        [DataMember(Order = 18)]
        public byte? S27WBS { get; set; }
        [DataMember(Order = 19)]
        public decimal? S27ITAR { get; set; }
        [DataMember(Order = 20)]
        public decimal? S27IZMN { get; set; }
        [DataMember(Order = 21)]
        public decimal? S27TMTR { get; set; }
        [DataMember(Order = 22)]
        public decimal? S27TMZM { get; set; }
        [DataMember(Order = 23)]
        public string S27FNAME { get; set; }
        [DataMember(Order = 24)]
        public long S27SIRA { get; set; }
        [DataMember(Order = 25)]
        public string S27REFNO { get; set; }
    }
}
