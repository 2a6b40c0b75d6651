/*
 * Maps VARDIYA rows for Dapper.Contrib, keyed jointly by two caller-supplied strings. It has no
 * DataContract attribute, so DataContractSerializer would take every public read/write property.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("VARDIYA")]
    public class VARDIYA : IModelBase
    {
        [ExplicitKey]
        public string VASRKD { get; set; }
        [ExplicitKey]
        public string VADKOD { get; set; }
        /// <summary>
        /// The BASA and BISA columns come in four numbered pairs, V1 to V4; each is nullable on its
        /// own, so one half of a pair can be null while the other holds a value.
        /// </summary>
        public decimal? V1BASA { get; set; }
        public decimal? V1BISA { get; set; }
        public decimal? V2BASA { get; set; }
        public decimal? V2BISA { get; set; }
        public decimal? V3BASA { get; set; }
        public decimal? V3BISA { get; set; }

        public decimal? V4BASA { get; set; }

        public decimal? V4BISA { get; set; }
        public decimal? VACDAT { get; set; }
        public decimal? VALUPD { get; set; }
        public string VALUPU { get; set; }
        /// <summary>
        /// VAYED1 and VAYED3 are decimal? while VAYED2 is a string, and each must match its
        /// column's type for Dapper to map it.
        /// </summary>
        public decimal? VAYED1 { get; set; }

        public string VAYED2 { get; set; }

        public decimal? VAYED3 { get; set; }
    }
}
