/*
 * Maps a row of UNITMASTER for Dapper.Contrib and DataContractSerializer, whose elements follow
 * DataMember order 0 to 10 with no XML namespace.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// No property is a [Key], an [ExplicitKey] or named Id, so Dapper.Contrib can only Insert this
    /// type, and Get, Update and Delete throw.
    /// </summary>
    [Table("UNITMASTER")]
    [DataContract(Namespace = "")]
    public class UNITMASTER : IModelBase
    {
        [DataMember(Order = 0)]
        public string CBBKOD { get; set; }

        [DataMember(Order = 1)]
        public string CBTANT { get; set; }

        [DataMember(Order = 2)]
        public string CBTANE { get; set; }

        [DataMember(Order = 3)]
        public int CLANID { get; set; }

        [DataMember(Order = 4)]
        public decimal? CBCDAT { get; set; }

        [DataMember(Order = 5)]
        public decimal? CBLUPD { get; set; }

        [DataMember(Order = 6)]
        public string CBLUPU { get; set; }

        [DataMember(Order = 7)]
        public string CBYED1 { get; set; }

        [DataMember(Order = 8)]
        public decimal? CBYED2 { get; set; }

        [DataMember(Order = 9)]
        public string CBYED3 { get; set; }

        /// <summary>
        /// A non-nullable bool, so an object that never sets it inserts false.
        /// </summary>
        [DataMember(Order = 10)]
        public bool CBPRM1 { get; set; }
    }
}
