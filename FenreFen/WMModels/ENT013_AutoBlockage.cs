/*
 * Maps a row of the ENT013_AutoBlockage table for Dapper.Contrib and exposes Orders 1 to 8 to
 * DataContractSerializer. The key S13ID is kept out of both XML serializers.
 */
#nullable disable
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT013_AutoBlockage ")]
    [DataContract(Namespace = "")]
    public class ENT013_AutoBlockage : IModelBase
    {
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long S13ID { get; set; }

        [DataMember(Order = 1)]
        public string S13SKOD  {  get; set; }
		[DataMember(Order = 2)]
		public string S13HKOD {  get; set; }
        [DataMember(Order = 3)]
        public string S13BNUM {  get; set; }
        [DataMember(Order = 4)]
        public string S13KALN { get; set; }

        /// <summary>
        /// New instances start with S13BLOKE as the string "99" and S13KTIP as 0. Dapper.Contrib's
        /// Insert writes these values instead of NULL unless the caller overwrites them.
        /// </summary>
        [DataMember(Order = 5)]
        public string S13BLOKE { get; set; }= "99";

        [DataMember(Order = 6)]
        public byte? S13KTIP { get; set; }=0;
        [DataMember(Order = 7)]
        public decimal? S13ITAR { get; set; }

        [DataMember(Order = 8)]
        public decimal? S13IZMN { get; set; }

    }
}
