/*
 * Maps rows of the ENT042 table for Dapper.Contrib and exposes the same values as a namespace-free
 * XML data contract in Order 1 through 45. The database-generated S42ID is kept out of both XML
 * serializers, so an object built from XML has S42ID of 0 until it is read from or inserted into
 * the database. Most members are FR and TO string pairs, each group having a matching CHG byte
 * that is serialized as a number.
 */
using System;
using System.Xml.Serialization;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Stok Transfer Üst Başlık tablosu.
    /// </summary>
    [Table("ENT042")]
    [DataContract(Namespace = "")]
    public class ENT042 : IModelBase
    {
        /// <summary>
        /// Key marks S42ID as generated by the database. Insert leaves it out of the INSERT and
        /// returns the new identity, while Update and Delete use it in their WHERE clause.
        /// XmlIgnore and IgnoreDataMember keep it out of XmlSerializer and DataContractSerializer
        /// output.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S42ID { get; set; }
        [DataMember(Order = 1)]
        public string S42SKOD { get; set; }
        [DataMember(Order = 2)]
        public string S42REQNO { get; set; }
        [DataMember(Order = 3)]
        public byte? S42WHCHG { get; set; }
        [DataMember(Order = 4)]
        public byte? S42SKUCHG { get; set; }
        [DataMember(Order = 5)]
        public byte? S42LOT1CHG { get; set; }
        [DataMember(Order = 6)]
        public byte? S42LOT2CHG { get; set; }
        [DataMember(Order = 7)]
        public byte? S42LOT3CHG { get; set; }
        [DataMember(Order = 8)]
        public byte? S42BLKCHG { get; set; }
        [DataMember(Order = 9)]
        public string S42FRDEPO { get; set; }
        [DataMember(Order = 10)]
        public string S42FRSKU { get; set; }
        [DataMember(Order = 11)]
        public string S42FRLOT1 { get; set; }
        [DataMember(Order = 12)]
        public string S42FRLOT2 { get; set; }
        [DataMember(Order = 13)]
        public string S42FRLOT3 { get; set; }
        [DataMember(Order = 14)]
        public string S42FRBLOKE { get; set; }
        [DataMember(Order = 15)]
        public string S42TODEPO { get; set; }
        [DataMember(Order = 16)]
        public string S42TOSKU { get; set; }
        [DataMember(Order = 17)]
        public string S42TOLOT1 { get; set; }
        [DataMember(Order = 18)]
        public string S42TOLOT2 { get; set; }
        [DataMember(Order = 19)]
        public string S42TOLOT3 { get; set; }
        [DataMember(Order = 20)]
        public string S42TOBLOKE { get; set; }
        [DataMember(Order = 21)]
        public decimal? S42MIKTAR { get; set; }
        [DataMember(Order = 22)]
        public int? S42KTIP { get; set; }
        [DataMember(Order = 23)]
        public decimal? S42ITAR { get; set; }
        [DataMember(Order = 24)]
        public decimal? S42IZMN { get; set; }
        /// <summary>
        /// These three carry an S24 prefix inside an ENT042 class. Because Dapper.Contrib takes the
        /// property name as the column name, they bind to columns spelled exactly S24SERI1CHG,
        /// S24SERI2CHG and S24SERI3CHG.
        /// </summary>
        [DataMember(Order = 25)]
        public byte? S24SERI1CHG { get; set; }
        [DataMember(Order = 26)]
        public byte? S24SERI2CHG { get; set; }
        [DataMember(Order = 27)]
        public byte? S24SERI3CHG { get; set; }
        [DataMember(Order = 28)]
        public string S42FRSERI1 { get; set; }
        [DataMember(Order = 29)]
        public string S42FRSERI2 { get; set; }
        [DataMember(Order = 30)]
        public string S42FRSERI3 { get; set; }
        [DataMember(Order = 31)]
        public string S42TOSERI1 { get; set; }
        [DataMember(Order = 32)]
        public string S42TOSERI2 { get; set; }
        [DataMember(Order = 33)]
        public string S42TOSERI3 { get; set; }
        [DataMember(Order = 34)]
        public byte? S42OTOISLE { get; set; }
        [DataMember(Order = 35)]
        public string S42REFNO { get; set; }
        /// <summary>
        /// ERP_ID and Linked_ID drop the S42 prefix but map the same way, to columns with exactly
        /// these names.
        /// </summary>
        [DataMember(Order = 36)]
        public long? ERP_ID { get; set; }
        /// <summary>
        /// S42OUTWHCHG is a nullable bool, whereas the other CHG members are nullable bytes, so the
        /// XML shows it as true or false rather than as a number.
        /// </summary>
        [DataMember(Order = 37)]
        public bool? S42OUTWHCHG { get; set; }
        [DataMember(Order = 38)]
        public string S42TOSIRKET { get; set; }
        [DataMember(Order = 39)]
        public string S42TODBNAME { get; set; }
        [DataMember(Order = 40)]
        public string S42CIKHARTIP { get; set; }
        [DataMember(Order = 41)]
        public string S42GIRHARTIP { get; set; }
        [DataMember(Order = 42)]
        public int? S42STAT { get; set; }
        [DataMember(Order = 43)]
        public DateTime? S42TMZM { get; set; }
        [DataMember(Order = 44)]
        public long? Linked_ID { get; set; }
        [DataMember(Order = 45)]
        public long? S42ATFNO { get; set; }
    }
}
