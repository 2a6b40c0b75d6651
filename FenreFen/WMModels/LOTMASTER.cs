/*
 * Maps rows of LOTMASTER for Dapper.Contrib and serializes every column except the identity key
 * LMID, with Orders starting at 0.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace FenreFen.WMModels
{
    [Table("LOTMASTER")]
    [DataContract(Namespace = "")]
    public class LOTMASTER : IModelBase
    {
        /// <summary>
        /// LMID is generated by the database, so Insert omits it and Update and Delete match on it.
        /// XmlIgnore and IgnoreDataMember keep it out of XML and data contract output.
        /// </summary>
        [Key]
        [XmlIgnore]
        [IgnoreDataMember]
        public long LMID { get; set; }

        [DataMember(Order=0)]
        public string LMSKOD { get; set; }

        [DataMember(Order=1)]
        public string LMLOTN { get; set; }

        /// <summary>
        /// LMLOTS is a non-nullable short, so an unset instance writes 0.
        /// </summary>
        [DataMember(Order=2)]
        public short LMLOTS { get; set; }

        [DataMember(Order=3)]
        public string LMDESC { get; set; }

        [DataMember(Order=4)]
        public byte? LMSTAT { get; set; }

        [DataMember(Order=5)]
        public decimal? LMCDAT { get; set; }

        [DataMember(Order=6)]
        public decimal? LMLDAT { get; set; }

        [DataMember(Order=7)]
        public string LMLUUS { get; set; }

        [DataMember(Order = 8)]
        public long? LotProjeID { get; set; }

        [DataMember(Order = 8)]
        public string LM_DEF1 { get; set; }

        [DataMember(Order = 8)]
        public string LM_DEF2 { get; set; }
    }
}
