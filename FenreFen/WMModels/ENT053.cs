/*
 * Maps rows of the ENT053 table for Dapper.Contrib and exposes 21 of its columns as a
 * namespace-free XML data contract. Among the serialized members, S53SIPTIPI and S53KOLINO are the
 * only non-nullable values, so they are always written out, as 0 when they were never set.
 */
using System;
using System.Xml.Serialization;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Araç Takip bilgilerinin tutulduğu tablo.
    /// </summary>
    [Table("ENT053")]
    [DataContract(Namespace = "")]
    public class ENT053 : IModelBase
    {
        /// <summary>
        /// This is the generated identity key. It is omitted from Insert, used by Update and Delete
        /// to locate the row, and hidden from both serializers.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S53ID { get; set; }

        [DataMember(Order = 1)]
        public string S53SIRKOD { get; set; }

        [DataMember(Order = 2)]
        public string S53SIPNO { get; set; }

        [DataMember(Order = 3)]
        public string S53TAKIPNO { get; set; }

        [DataMember(Order = 4)]
        public string S53TAKIP_SERI { get; set; }

        [DataMember(Order = 5)]
        public string S53DRM_KOD { get; set; }

        [DataMember(Order = 6)]
        public string S53DRM_ACIKLAMA { get; set; }

        [DataMember(Order = 7)]
        public string S53TESLIM_ADSOYAD { get; set; }

        [DataMember(Order = 8)]
        public string S53TESALAN_ADSOYAD { get; set; }

        [DataMember(Order = 9)]
        public string S53TESLIM_ACIKLAMA { get; set; }

        [DataMember(Order = 10)]
        public DateTime? S53TESLIM_TARIHI { get; set; }

        [DataMember(Order = 11)]
        public DateTime? S53HEDEF_TARIH { get; set; }

        [DataMember(Order = 12)]
        public string S53HKOD { get; set; }

        [DataMember(Order = 13)]
        public int S53SIPTIPI { get; set; }

        [DataMember(Order = 14)]
        public DateTime? S53ATF_TARIH { get; set; }

        [DataMember(Order = 15)]
        public decimal S53KOLINO { get; set; }

        [DataMember(Order = 16)]
        public DateTime? S53YUKLEME_TARIHI { get; set; }

        [DataMember(Order = 17)]
        public string S53PLAKA { get; set; }

        [DataMember(Order = 18)]
        public string S53SURUCUADI { get; set; }

        [DataMember(Order = 19)]
        public string S53SURUCUTEL { get; set; }

        [DataMember(Order = 20)]
        public string S53URL { get; set; }

        [DataMember(Order = 21)]
        public string S53CARGOFIRM { get; set; }

        /// <summary>
        /// This property and the two after it have no DataMember, so the DataContractSerializer
        /// skips them, and XmlIgnore drops them from XmlSerializer too. Dapper.Contrib still reads
        /// and writes them as ordinary columns.
        /// </summary>
        [XmlIgnore]
        public DateTime? S53ITAR { get; set; }

        [XmlIgnore]
        public DateTime? S53TMTR { get; set; }

        [XmlIgnore]
        public byte? S53STAT { get; set; }
    }
}
