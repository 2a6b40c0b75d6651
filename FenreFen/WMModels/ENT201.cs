/*
 * Maps rows of the ENT201 table for Dapper.Contrib and DataContractSerializer, with thirty-four
 * columns serialized in Order 1–34 after the key. Most columns are strings, and only the
 * quantity-like decimals, STIP, CDAT and ERP_ID are typed otherwise. Callers fill an instance and
 * pass it to Dapper.Contrib, which writes every non-key property as a column on insert and update.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT201")]
    [DataContract(Namespace = "")]
    public class ENT201 : IModelBase
    {
        /// <summary>
        /// Dapper.Contrib leaves this [Key] property out of the INSERT column list and uses it in
        /// the WHERE clause of Update and Delete. XmlIgnore keeps it out of XmlSerializer output.
        /// </summary>
        [DataMember(Order = 0)]
        [Key]
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public long S201ID { get; set; }

        [DataMember(Order = 1)]
        public string S201KTUR { get; set; }
        [DataMember(Order = 2)]
        public string S201SKOD { get; set; }
        [DataMember(Order = 3)]
        public string S201SIPN { get; set; }
        [DataMember(Order = 4)]
        public string S201MALK { get; set; }
        [DataMember(Order = 5)]
        public string S201RSIP { get; set; }
        [DataMember(Order = 6)]
        public string S201SORG { get; set; }
        [DataMember(Order = 7)]
        public string S201DEPO { get; set; }
        [DataMember(Order = 8)]
        public string S201TDEPO { get; set; }
        [DataMember(Order = 9)]
        public string S201HTP1 { get; set; }
        [DataMember(Order = 10)]
        public string S201HTP2 { get; set; }
        [DataMember(Order = 11)]
        public string S201SMUS { get; set; }
        [DataMember(Order = 12)]
        public string S201TMUS { get; set; }
        [DataMember(Order = 13)]
        public string S201NKOD { get; set; }
        [DataMember(Order = 14)]
        public string S201TADR { get; set; }
        /// <summary>
        /// S201SIPT, S201TEST and S201TESS are decimal? so a NULL column reads as null instead of
        /// 0.
        /// </summary>
        [DataMember(Order = 15)]
        public decimal? S201SIPT { get; set; }
        [DataMember(Order = 16)]
        public decimal? S201TEST { get; set; }
        [DataMember(Order = 17)]
        public decimal? S201TESS { get; set; }
        [DataMember(Order = 18)]
        public string S201TSEK { get; set; }
        [DataMember(Order = 19)]
        public byte? S201STIP { get; set; }
        [DataMember(Order = 20)]
        public string S201MSIP { get; set; }
        [DataMember(Order = 21)]
        public string S201SNOT { get; set; }
        [DataMember(Order = 22)]
        public string S201INT1 { get; set; }
        [DataMember(Order = 23)]
        public string S201INT2 { get; set; }
        [DataMember(Order = 24)]
        public string S201ACIN { get; set; }
        [DataMember(Order = 25)]
        public string S201SUSR { get; set; }
        [DataMember(Order = 26)]
        public string S201IDOC { get; set; }
        [DataMember(Order = 27)]
        public string S201GHTIP { get; set; }
        [DataMember(Order = 28)]
        public string S201GSIP { get; set; }
        /// <summary>
        /// S201ITAR and S201IZMN are stored as decimals, while S201CDAT just below is a DateTime?,
        /// so the two kinds of value cannot be assigned to each other directly.
        /// </summary>
        [DataMember(Order = 29)]
        public decimal? S201ITAR { get; set; }
        [DataMember(Order = 30)]
        public decimal? S201IZMN { get; set; }
        [DataMember(Order = 31)]
        public DateTime? S201CDAT { get; set; }
        [DataMember(Order = 32)]
        public string S201SIST { get; set; }
        [DataMember(Order = 33)]
        public string S201PLAKA { get; set; }
        /// <summary>
        /// ERP_ID is the last serialized member (Order 34), so it is written after every table
        /// column.
        /// </summary>
        [DataMember(Order = 34)]
        public long? ERP_ID { get; set; }

    }
}
