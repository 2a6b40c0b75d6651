/*
 * Maps rows of table ENT013_REF for Dapper.Contrib and serializes them through
 * DataContractSerializer. Every property except the key is a data member with a distinct Order
 * from 1 to 28, so elements are written in that sequence and the key is left out of serialized
 * output. Nullable value types let columns that may be NULL read back as null instead of zero.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// [DataContract(Namespace = "")] writes elements without the namespace DataContractSerializer
    /// would otherwise derive from the CLR namespace, so readers of the XML must expect unqualified
    /// element names.
    /// </summary>
    [Table("ENT013_REF")]
    [DataContract(Namespace = "")]
    public class ENT013_REF : IModelBase
    {
        /// <summary>
        /// Dapper.Contrib's [Key] marks a database-generated identity, so Insert leaves it out of
        /// the column list and Update and Delete match on it. It has no DataMember inside a
        /// DataContract class, so it never appears in serialized output.
        /// </summary>
        [Key]
        public long S13ID { get; set; }

        [DataMember(Order = 1)]
        public long S13REFN { get; set; }

        [DataMember(Order = 2)]
        public long S13GREF { get; set; }

        [DataMember(Order = 3)]
        public string S13SKOD { get; set; }

        [DataMember(Order = 4)]
        public string S13HKOD { get; set; }

        [DataMember(Order = 5)]
        public string S13BNUM { get; set; }

        [DataMember(Order = 6)]
        public string S13SKU { get; set; }

        [DataMember(Order = 7)]
        public string S13LOT1 { get; set; }

        [DataMember(Order = 8)]
        public string S13LOT2 { get; set; }

        [DataMember(Order = 9)]
        public string S13LOT3 { get; set; }

        [DataMember(Order = 10)]
        public decimal? S13MIKT { get; set; }

        [DataMember(Order = 11)]
        public string S13BKOD { get; set; }

        [DataMember(Order = 12)]
        public string S13ATIP { get; set; }

        [DataMember(Order = 13)]
        public float? S13DESI { get; set; }

        [DataMember(Order = 14)]
        public decimal? S13BRTA { get; set; }

        [DataMember(Order = 15)]
        public decimal? S13NETA { get; set; }

        [DataMember(Order = 16)]
        public decimal? S13HAC { get; set; }

        [DataMember(Order = 17)]
        public decimal? S13TERT { get; set; }

        [DataMember(Order = 18)]
        public decimal? S13UTAR { get; set; }

        [DataMember(Order = 19)]
        public byte? S13KTIP { get; set; }

        [DataMember(Order = 20)]
        public decimal? S13ITAR { get; set; }

        [DataMember(Order = 21)]
        public decimal? S13IZMN { get; set; }

        [DataMember(Order = 22)]
        public decimal? S13EXPD { get; set; }

        [DataMember(Order = 23)]
        public decimal? S13YDK1 { get; set; }

        [DataMember(Order = 24)]
        public string S13YDK2 { get; set; }

        [DataMember(Order = 25)]
        public byte? S13MIX { get; set; }

        [DataMember(Order = 26)]
        public string S13AKOD { get; set; }

        [DataMember(Order = 27)]
        public string S13KALN { get; set; }

        [DataMember(Order = 28)]
        public string S13BNED { get; set; }
    }
}
