/*
 * Maps a row of table ENT020 for Dapper.Contrib and serializes Orders 0 to 18 with
 * DataContractSerializer. Besides the codes S20SKOD, S20GRUP and S20GTAN and a decimal S20SIRA, a
 * row holds ten numbered nullable byte fields, S20DEG1 to S20DEG10, and an ERP_ID value.
 */
#nullable disable
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT020")]
    [DataContract(Namespace = "")]
    public class ENT020 : IModelBase
    {
        /// <summary>
        /// This is the Dapper.Contrib key. Insert leaves it out of the column list, and Update and
        /// Delete use it to find the row.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        [DataMember(Order = 0)]
        public long S20ID { get; set; }

        [DataMember(Order = 1)]
        public string S20SKOD { get; set; }

        [DataMember(Order = 2)]
        public string S20GRUP { get; set; }

        [DataMember(Order = 3)]
        public string S20GTAN { get; set; }

        [DataMember(Order = 4)]
        public decimal? S20SIRA { get; set; }

        [DataMember(Order = 5)]
        public byte? S20IPTK { get; set; }

        /// <summary>
        /// The ten S20DEG fields are separate columns, not a collection, so code that handles them
        /// by number has to name each property. Each one holds 0 to 255 or null.
        /// </summary>
        [DataMember(Order = 6)]
        public byte? S20DEG1 { get; set; }

        [DataMember(Order = 7)]
        public byte? S20DEG2 { get; set; }

        [DataMember(Order = 8)]
        public byte? S20DEG3 { get; set; }

        [DataMember(Order = 9)]
        public byte? S20DEG4 { get; set; }

        [DataMember(Order = 10)]
        public byte? S20DEG5 { get; set; }

        [DataMember(Order = 11)]
        public byte? S20DEG6 { get; set; }

        [DataMember(Order = 12)]
        public byte? S20DEG7 { get; set; }

        [DataMember(Order = 13)]
        public byte? S20DEG8 { get; set; }

        [DataMember(Order = 14)]
        public byte? S20DEG9 { get; set; }

        [DataMember(Order = 15)]
        public byte? S20DEG10 { get; set; }

        [DataMember(Order = 16)]
        public decimal? S20ITAR { get; set; }

        [DataMember(Order = 17)]
        public decimal? S20IZMN { get; set; }

        [DataMember(Order = 18)]
        public long? ERP_ID { get; set; }
    }
}
