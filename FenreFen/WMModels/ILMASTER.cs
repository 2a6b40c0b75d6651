/*
 * Maps rows of ILMASTER for Dapper.Contrib and serializes all eleven columns, including the key,
 * as a namespace-free XML data contract in Order 0 to 10.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    [Table("ILMASTER")]
    [DataContract(Namespace = "")]
    public class ILMASTER : IModelBase
    {
        [DataMember(Order = 0)]
        public string CIUKOD { get; set; }
        /// <summary>
        /// With ExplicitKey, CIIKOD is inserted as supplied rather than generated, and it is the
        /// value that Get, Update and Delete match rows on.
        /// </summary>
        [ExplicitKey]
        [DataMember(Order = 1)]
        public string CIIKOD { get; set; }
        [DataMember(Order = 2)]
        public string CIUTNT { get; set; }
        [DataMember(Order = 3)]
        public string CIUTNE { get; set; }
        [DataMember(Order = 4)]
        public decimal? CICRDT { get; set; }
        [DataMember(Order = 5)]
        public decimal? CILUPD { get; set; }
        [DataMember(Order = 6)]
        public string CILUPU { get; set; }
        [DataMember(Order = 7)]
        public string CIYDK1 { get; set; }
        [DataMember(Order = 8)]
        public decimal? CIYDK2 { get; set; }
        [DataMember(Order = 9)]
        public string CIYDK3 { get; set; }
        /// <summary>
        /// CLANID is the one non-nullable member, so an instance where it was never set is inserted
        /// and serialized with 0.
        /// </summary>
        [DataMember(Order = 10)]
        public long CLANID { get; set; }
    }
}
