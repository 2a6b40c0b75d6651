/*
 * Maps one row of ENT002_PROP for Dapper.Contrib. It has the identity key S02ID and nine values
 * serialized in Order 1 to 9, and unlike ENT000_PROP and ENT001_PROP it has no IKOD field.
 */
using System;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Kasa Geri Dönüş Tablosu
    /// </summary>
    [Table("ENT002_PROP")]
    [DataContract(Namespace = "")]
    public class ENT002_PROP : Interfaces.IModelBase
    {
        /// <summary>
        /// The database generates this on Insert and it is written back here. XmlIgnore and
        /// IgnoreDataMember keep it out of serialized output.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        [XmlIgnore]
        public long S02ID { get; set; }

        [DataMember(Order = 1)]
        public string S02SKOD { get; set; }

        [DataMember(Order = 2)]
        public string S02BAYK { get; set; }

        [DataMember(Order = 3)]
        public short? S02PROP { get; set; }

        [DataMember(Order = 4)]
        public string S02VAL1 { get; set; }

        [DataMember(Order = 5)]
        public DateTime? S02VAL2 { get; set; }

        [DataMember(Order = 6)]
        public float? S02VAL3 { get; set; }

        [DataMember(Order = 7)]
        public Decimal? S02ITAR { get; set; }
        [DataMember(Order = 8)]
        public Decimal? S02IZMN { get; set; }

        [DataMember(Order = 9)]
        public long? ERP_ID { get; set; }
    }
}
