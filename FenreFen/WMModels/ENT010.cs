/*
 * Maps one row of table ENT010 for Dapper.Contrib and exposes the same fields to
 * DataContractSerializer, which writes elements in ascending DataMember Order from 0 to 17.
 * Nullable annotations are off, so the string columns may hold null without warnings. The nullable
 * value types carry database NULLs as null instead of zero.
 */
#nullable disable
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT010")]
    [DataContract(Namespace = "")]
    public class ENT010 : IModelBase
    {
        /// <summary>
        /// Marked Key, so Dapper.Contrib's Insert leaves S10ID out of the column list and returns
        /// the generated value, and Update and Delete use it to find the row. XmlIgnore keeps
        /// XmlSerializer from writing it.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        [DataMember(Order = 0)]
        public long S10ID { get; set; }

        [DataMember(Order = 1)]
        public string S10SKOD { get; set; }

        [DataMember(Order = 2)]
        public string S10AKOD { get; set; }

        [DataMember(Order = 3)]
        public string S10SIPN { get; set; }

        [DataMember(Order = 4)]
        public string S10ESKI { get; set; }

        [DataMember(Order = 5)]
        public string S10LOT1 { get; set; }

        [DataMember(Order = 6)]
        public string S10YENI { get; set; }

        [DataMember(Order = 7)]
        public string S10LOT2 { get; set; }

        [DataMember(Order = 8)]
        public string S10Lot2Old { get; set; } 

        [DataMember(Order = 9)]
        public string S10Lot2New { get; set; }

        [DataMember(Order = 10)]
        public string S10Lot3Old { get; set; }

        [DataMember(Order = 11)]
        public string S10Lot3New { get; set; }

        [DataMember(Order = 12)]
        public decimal? S10MIKT { get; set; }

        [DataMember(Order = 13)]
        public string S10TARH { get; set; }

        [DataMember(Order = 14)]
        public int? S10ITIP { get; set; }

        [DataMember(Order = 15)]
        public string S10HKOD { get; set; }

        [DataMember(Order = 16)]
        public decimal? S10ITAR { get; set; }

        [DataMember(Order = 17)]
        public decimal? S10IZMN { get; set; }
    }
}
