/*
 * Maps a row of table ENT026 for Dapper.Contrib. The key S26ID is kept out of serialization, and
 * DataContractSerializer writes Orders 1 to 7.
 */
#nullable disable
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT026")]
    [DataContract(Namespace = "")]
    public class ENT026 : IModelBase
    {
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S26ID { get; set; }

        [DataMember(Order = 1)]
        public string S26SKOD { get; set; }

        [DataMember(Order = 2)]
        public string S26GKOD { get; set; }

        [DataMember(Order = 3)]
        public string S26GTAN { get; set; }

        /// <summary>
        /// New instances start with S26IPTK at 0, so Insert writes 0 rather than NULL unless the
        /// caller sets it. ENT020's S20IPTK has no such default.
        /// </summary>
        [DataMember(Order = 4)]
        public byte? S26IPTK { get; set; }=0;

        [DataMember(Order = 5)]
        public decimal? S26ITAR { get; set; }

        [DataMember(Order = 6)]
        public decimal? S26IZMN { get; set; }

        [DataMember(Order = 7)]
        public long? ERP_ID { get; set; }
    }
}
