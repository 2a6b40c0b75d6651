/*
 * Maps a row of ULKEMASTER for Dapper.Contrib and DataContractSerializer, which writes the
 * elements in DataMember order with no XML namespace.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;
using System.Runtime.Serialization;

namespace FenreFen.WMModels
{
    /// <summary>
    /// CUUKOD is the only key, so Get takes a code string. Update and Delete match on CUUKOD, and
    /// Update writes every other property, so a property left null sets its column to NULL.
    /// </summary>
    [Table("ULKEMASTER")]
    [DataContract(Namespace = "")]
    public class ULKEMASTER : IModelBase
    {
        /// <summary>
        /// CUUKOD has [ExplicitKey], so Dapper.Contrib includes it in Insert.
        /// The caller's code value is written on Insert.
        /// </summary>
        [ExplicitKey]
        [DataMember(Order = 0)]
        public string CUUKOD { get; set; }

        [DataMember(Order = 1)]
        public string CUUTNT { get; set; }

        [DataMember(Order = 2)]
        public string CUUTNE { get; set; }

        [DataMember(Order = 3)]
        public string CUUTNQ { get; set; }

        [DataMember(Order = 4)]
        public long CLANID { get; set; }

        [DataMember(Order = 5)]
        public decimal? CUCRDT { get; set; }

        [DataMember(Order = 6)]
        public decimal? CULUPD { get; set; }

        [DataMember(Order = 7)]
        public string CULUPU { get; set; }

        [DataMember(Order = 8)]
        public string CULYD1 { get; set; }

        [DataMember(Order = 9)]
        public decimal? CULYD2 { get; set; }

        [DataMember(Order = 10)]
        public string CULYD3 { get; set; }
    }
}
