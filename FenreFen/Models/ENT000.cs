/*
 * Maps one ENT000 table row for Dapper.Contrib and carries the same columns through
 * DataContractSerializer as ordered DataMembers. The key S00ID is the only property kept out of
 * XML. Column names must equal property names, so renaming a property breaks the mapping. Most
 * members are strings or nullable values, so absent XML elements and NULL columns both end up as
 * null.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.Models
{
    /// <summary>
    /// Dapper.Contrib uses this table name for every generated statement. The empty namespace keeps
    /// element names unqualified in the XML.
    /// </summary>
    [Table("ENT000")]
    [DataContract(Namespace = "")]
    public class ENT000 : IModelBase
    {
        /// <summary>
        /// The key is omitted from inserts and used as the row identifier for Update, Delete and
        /// Get. Objects read from XML carry 0 here and must have the key set before they can
        /// address an existing row.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public Int64 S00ID { get; set; }
        /// <summary>
        /// DataContractSerializer reads elements only in the sequence set by Order and skips
        /// elements that arrive out of place. Renumbering a member therefore changes which fields
        /// existing XML fills.
        /// </summary>
        [DataMember(Order = 1)]
        public String S00SKOD { get; set; }
        [DataMember(Order = 2)]
        public String S00TESN { get; set; }
        [DataMember(Order = 3)]
        public String S00SIPN { get; set; }
        [DataMember(Order = 4)]
        public String S00KTUR { get; set; }
        [DataMember(Order = 5)]
        public String S00SORG { get; set; }
        [DataMember(Order = 6)]
        public String S00DKAN { get; set; }
        [DataMember(Order = 7)]
        public String S00TEST { get; set; }
        [DataMember(Order = 8)]
        public String S00TESS { get; set; }
        [DataMember(Order = 9)]
        public String S00SMUS { get; set; }
        [DataMember(Order = 10)]
        public String S00TMUS { get; set; }
        [DataMember(Order = 11)]
        public String S00TADR { get; set; }
        [DataMember(Order = 12)]
        public String S00TSEK { get; set; }
        [DataMember(Order = 13)]
        public String S00NKOD { get; set; }
        [DataMember(Order = 14)]
        public String S00FDRM { get; set; }

        [DataMember(Order = 15)]
        public String S00FBLK { get; set; }
        [DataMember(Order = 16)]
        public String S00SUSR { get; set; }
        [DataMember(Order = 17)]
        public String S00MSIP { get; set; }
        [DataMember(Order = 18)]
        public String S00SNOT { get; set; }
        [DataMember(Order = 19)]
        public String S00INT1 { get; set; }
        [DataMember(Order = 20)]
        public String S00INT2 { get; set; }
        [DataMember(Order = 21)]
        public String S00ACIN { get; set; }

        [DataMember(Order = 22)]
        public Decimal? S00ITAR { get; set; }

        [DataMember(Order = 23)]
        public Decimal? S00IZMN { get; set; }
        [DataMember(Order = 24)]
        public String S00IDOC { get; set; }
        [DataMember(Order = 25)]
        public Decimal? S00YUKN { get; set; }
        [DataMember(Order = 26)]
        public String S00HTP1 { get; set; }
        [DataMember(Order = 27)]
        public String S00HTP2 { get; set; }
        [DataMember(Order = 28)]
        public String S00PLAKA { get; set; }
        [DataMember(Order = 29)]
        public String S00SIST { get; set; }

        [DataMember(Order = 30)]
        public DateTime? S00CDAT { get; set; }
        [DataMember(Order = 31)]
        public String S00MALIK { get; set; }
        /// <summary>
        /// S00STAT has no initializer, so a new object passes null into an Insert unless it is set.
        /// </summary>
        [DataMember(Order = 32)]
        public Byte? S00STAT { get; set; }
        [DataMember(Order = 33)]
        public DateTime? S00UDAT { get; set; }
        [DataMember(Order = 34)]
        public Int32? S00PRIO { get; set; }
        /// <summary>
        /// ERP_ID is a separate nullable column from the key S00ID. Unlike the key, it is written
        /// to XML.
        /// </summary>
        [DataMember(Order = 35)]
        public Int64? ERP_ID { get; set; }
        [DataMember(Order = 36)]
        public String S00CARGO { get; set; }
        [DataMember(Order = 37)]
        public Boolean? S00ISECOMM { get; set; }
        [DataMember(Order = 38)]
        public String S00EC_FIRADI { get; set; }
        [DataMember(Order = 39)]
        public String S00EC_UKOD { get; set; }
        [DataMember(Order = 40)]
        public String S00EC_ILKOD { get; set; }
        [DataMember(Order = 41)]
        public String S00EC_ILCE { get; set; }
        [DataMember(Order = 42)]
        public String S00EC_SEMT { get; set; }
        [DataMember(Order = 43)]
        public String S00EC_PKOD { get; set; }
        [DataMember(Order = 44)]
        public String S00EC_TEL1 { get; set; }
        [DataMember(Order = 45)]
        public String S00EC_TEL2 { get; set; }
        [DataMember(Order = 46)]
        public String S00EC_EMAIL { get; set; }
        [DataMember(Order = 47)]
        public String S00EC_PLATFORM { get; set; }
        [DataMember(Order = 48)]
        public Byte? S00EC_ISKAPODEME { get; set; }
        [DataMember(Order = 49)]
        public Decimal? S00EC_TUTAR { get; set; }
        [DataMember(Order = 50)]
        public String S00EC_HIZMETSEKLI { get; set; }
        [DataMember(Order = 51)]
        public String S00EC_TESLIMSEKLI { get; set; }
        [DataMember(Order = 52)]
        public String S00EC_ODEMESEKLI { get; set; }
        [DataMember(Order = 53)]
        public DateTime? S00EC_KARGOTESZMN { get; set; }
        [DataMember(Order = 54)]
        public String S00EC_VERDA { get; set; }
        [DataMember(Order = 55)]
        public String S00EC_VERNO { get; set; }

        /// <summary>
        /// This member shares Order 55 with S00EC_VERNO. The serializer breaks the tie by name, so
        /// S00EC_CARGOLABEL is written and expected before S00EC_VERNO.
        /// </summary>
        [DataMember(Order = 55)]
        public String S00EC_CARGOLABEL { get; set; }
        /// <summary>
        /// Order values jump from 55 to 58 here. Only their relative order matters to the
        /// serializer, so the gap changes nothing in the XML.
        /// </summary>
        [DataMember(Order = 58)]
        public String S00EC_TAHSEKLI { get; set; }
        [DataMember(Order = 59)]
        public DateTime? S00EC_KARGOTESZMN2 { get; set; }
        [DataMember(Order = 60)]
        public String S00EC_NOT { get; set; }
        [DataMember(Order = 61)]
        public String S00PLAKA2 { get; set; }
        [DataMember(Order = 62)]
        public Int64? S00EC_ISGIFT { get; set; }
        [DataMember(Order = 63)]
        public String S00TOSRK { get; set; }
        [DataMember(Order = 64)]
        public String S00GHTIP { get; set; }
        /// <summary>
        /// S00GSIPNO comes last in the XML. A new member needs an Order above 65 to be appended
        /// without moving existing elements.
        /// </summary>
        [DataMember(Order = 65)]
        public String S00GSIPNO { get; set; }
    }
}
