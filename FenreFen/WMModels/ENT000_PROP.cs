/*
 * Maps one row of ENT000_PROP for Dapper.Contrib and DataContract serialization. The database
 * generates S00ID, which neither serializer emits. The ten DataMember properties are written in
 * their Order values with an empty XML namespace.
 */
using System;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Stok Kartı Ek Alanlarını Tutan Tablo
    /// </summary>
    [Table("ENT000_PROP")]
    [DataContract(Namespace = "")]
    public class ENT000_PROP : Interfaces.IModelBase
    {
        /// <summary>
        /// Key marks an identity column. Insert leaves it out and stores the generated value back
        /// here, and Update and Delete find the row by it.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        [XmlIgnore]
        public long S00ID { get; set; }

        [DataMember(Order = 1)]
        public string S00SKOD { get; set; }

        [DataMember(Order = 2)]
        public string S00TESN { get; set; }

        [DataMember(Order = 3)]
        public decimal? S00PROP { get; set; }

        [DataMember(Order = 4)]
        public string S00VAL1 { get; set; }

        /// <summary>
        /// A float keeps about seven significant digits, so values with more digits are rounded
        /// when they are set or read.
        /// </summary>
        [DataMember(Order = 5)]
        public float? S00VAL2 { get; set; }

        [DataMember(Order = 6)]
        public Decimal? S00VAL3 { get; set; }

        [DataMember(Order = 7)]
        public byte? S00IKOD { get; set; }

        [DataMember(Order = 8)]
        public Decimal? S00ITAR { get; set; }

        [DataMember(Order = 9)]
        public Decimal? S00IZMN { get; set; }

        [DataMember(Order = 10)]
        public long? ERP_ID { get; set; }
    }
}
