/*
 * Maps the ENT019 table and is set up for both DataContractSerializer and XmlSerializer. Both
 * serializers leave out the database key S19SIRA, so serialized output carries only data columns,
 * and an object rebuilt from that output has S19SIRA at 0. Dapper.Contrib still uses the key for
 * Get, Update and Delete and omits it from Insert.
 */
using System;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Dapper.Contrib.Extensions.Table("ENT019")]
    [DataContract(Namespace = "")]
    public class ENT019 : IModelBase
    {
        /// <summary>
        /// Under DataContract only DataMember properties are written, so S19SIRA is absent from
        /// data-contract output. XmlIgnore also keeps it out of XmlSerializer, which otherwise
        /// writes every public read-write property. Updating a row from deserialized data therefore
        /// needs S19SIRA set again before calling Update.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S19SIRA { get; set; }

        /// <summary>
        /// Orders start at 1 because the key takes no slot. Order only fixes relative position, so
        /// the unused 0 changes nothing in the output.
        /// </summary>
        [DataMember(Order = 1)]
        public Decimal? S19PALN { get; set; }

        [DataMember(Order = 2)]
        public Decimal? S19PYED { get; set; }

        [DataMember(Order = 3)]
        public String S19SKU { get; set; }

        [DataMember(Order = 4)]
        public String S19LOT { get; set; }

        [DataMember(Order = 5)]
        public String S19LOT1 { get; set; }

        [DataMember(Order = 6)]
        public String S19LOT2 { get; set; }

        [DataMember(Order = 7)]
        public String S19MALIK { get; set; }

        [DataMember(Order = 8)]
        public String S19HTIP { get; set; }

        [DataMember(Order = 9)]
        public String S19MAKN { get; set; }

        [DataMember(Order = 10)]
        public String S19TESS { get; set; }

        [DataMember(Order = 11)]
        public String S19UYER { get; set; }

        [DataMember(Order = 12)]
        public String S19PTIP { get; set; }

        [DataMember(Order = 13)]
        public String S19SKOD { get; set; }

        [DataMember(Order = 14)]
        public String S19AKOD { get; set; }

        [DataMember(Order = 15)]
        public Decimal? S19UTAR { get; set; }

        [DataMember(Order = 16)]
        public Decimal? S19UZMN { get; set; }

        [DataMember(Order = 17)]
        public Decimal? S19PTAR { get; set; }

        [DataMember(Order = 18)]
        public Decimal? S19PZMN { get; set; }

        [DataMember(Order = 19)]
        public Decimal? S19MIK { get; set; }

        [DataMember(Order = 20)]
        public Decimal? S19SIM { get; set; }

        [DataMember(Order = 21)]
        public Decimal? S19AGR { get; set; }

        [DataMember(Order = 22)]
        public Decimal? S19HAC { get; set; }

        [DataMember(Order = 23)]
        public Decimal? S19PUAN { get; set; }

        [DataMember(Order = 24)]
        public Decimal? S19IPTK { get; set; }

        [DataMember(Order = 25)]
        public String S19BELN { get; set; }

        [DataMember(Order = 26)]
        public Decimal? S19BELT { get; set; }

        [DataMember(Order = 27)]
        public Int32? S19REDN { get; set; }

        [DataMember(Order = 28)]
        public String S19SIST { get; set; }

        [DataMember(Order = 29)]
        public Decimal? S19ITAR { get; set; }

        [DataMember(Order = 30)]
        public Decimal? S19IZMN { get; set; }

        /// <summary>
        /// ERP_ID has no S19 prefix. Dapper matches property names to column names, so this
        /// property maps to a column named exactly ERP_ID.
        /// </summary>
        [DataMember(Order = 31)]
        public Int64? ERP_ID { get; set; }

        [DataMember(Order = 32)]
        public String S19ETKNO { get; set; }

        [DataMember(Order = 33)]
        public Decimal? S19EXPD { get; set; }

        [DataMember(Order = 34)]
        public Int32? S19STAT { get; set; }

        /// <summary>
        /// S19TMZM is a DateTime? here, while the TMZM properties of ENT016_IRS, ENT016_MST,
        /// ENT016_STATUS and ENT018 are Decimal?, so moving values between them needs a conversion.
        /// </summary>
        [DataMember(Order = 35)]
        public DateTime? S19TMZM { get; set; }

        [DataMember(Order = 36)]
        public String S19KOR { get; set; }

        [DataMember(Order = 37)]
        public String S19YON { get; set; }

        [DataMember(Order = 38)]
        public Int32? S19KAT { get; set; }

        [DataMember(Order = 39)]
        public Int32? S19GOZ { get; set; }
    }
}
