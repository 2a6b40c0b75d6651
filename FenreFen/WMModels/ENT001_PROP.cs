/*
 * Maps one row of ENT001_PROP. It has a database-generated S01ID that no serializer emits, plus
 * eleven nullable or string values that DataContractSerializer writes in Order 1 to 11 with no XML
 * namespace.
 */
using System;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Teslimat Ek Alanlarını gönderen Tablo
    /// </summary>
    [Table("ENT001_PROP")]
    [DataContract(Namespace = "")]
    public class ENT001_PROP : Interfaces.IModelBase
    {
        /// <summary>
        /// Insert omits this identity column and assigns the generated key back to it. Update and
        /// Delete need it set to the stored value to match the row.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        [XmlIgnore]
        public long S01ID { get; set; }

        [DataMember(Order = 1)]
        public string S01SKOD { get; set; }

        [DataMember(Order = 2)]
        public string S01TESL { get; set; }

        [DataMember(Order = 3)]
        public string S01KALN { get; set; }

        /// <summary>
        /// A short holds only -32768 to 32767, so only values in that range fit this property.
        /// </summary>
        [DataMember(Order = 4)]
        public short? S01PROP { get; set; }

        [DataMember(Order = 5)]
        public string S01VAL1 { get; set; }

        /// <summary>
        /// As a float, S01VAL2 keeps about seven significant digits.
        /// </summary>
        [DataMember(Order = 6)]
        public float? S01VAL2 { get; set; }

        [DataMember(Order = 7)]
        public DateTime? S01VAL3 { get; set; }

        [DataMember(Order = 8)]
        public byte? S01IKOD { get; set; }

        [DataMember(Order = 9)]
        public Decimal? S01ITAR { get; set; }

        [DataMember(Order = 10)]
        public Decimal? S01IZMN { get; set; }

        [DataMember(Order = 11)]
        public long? ERP_ID { get; set; }

    }
}
