/*
 * Maps rows of the ENT062 table for Dapper.Contrib and DataContractSerializer. It shares most
 * columns with ENT061 but drops NAKKOD and Linked_ID and adds S62TMID plus two nullable bool
 * flags, with S62SIRA as the key.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ENT062")]
    [DataContract(Namespace = "")]
    public class ENT062 : IModelBase
    {
        /// <summary>
        /// Dapper.Contrib uses this key for Update and Delete and leaves it out of INSERT. Neither
        /// serializer writes it.
        /// </summary>
        [Key]
        [IgnoreDataMember]
        [System.Xml.Serialization.XmlIgnore]
        public long S62SIRA { get; set; }
        [DataMember(Order = 1)]
        public int? S62STAT { get; set; }
        [DataMember(Order = 2)]
        public string S62SKOD { get; set; }
        [DataMember(Order = 3)]
        public string S62DEPO { get; set; }
        [DataMember(Order = 4)]
        public string S62NAKID { get; set; }
        [DataMember(Order = 5)]
        public string S62PLAKA { get; set; }
        [DataMember(Order = 6)]
        public long? S62SVKPALNO { get; set; }
        [DataMember(Order = 7)]
        public long? S62TMID { get; set; }
        [DataMember(Order = 8)]
        public DateTime? S62ISTR { get; set; }
        [DataMember(Order = 9)]
        public DateTime? S62TMTR { get; set; }
        /// <summary>
        /// bool? keeps a NULL column distinct from false for both flags.
        /// </summary>
        [DataMember(Order = 10)]
        public bool? S62YUKDRM { get; set; }
        [DataMember(Order = 11)]
        public bool? S62IPTAL { get; set; }
    }

}
