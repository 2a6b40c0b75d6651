/*
 * Maps the STOKYER table for Dapper.Contrib, one property per column, with no behaviour of its
 * own.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;

    [Table("STOKYER")]
    public class STOKYER : IModelBase
    {
        /// <summary>
        /// With [ExplicitKey], the caller must set CSYER, because Insert sends it. As the only key,
        /// it also lets Get&lt;STOKYER&gt; find a row by it.
        /// </summary>
        [ExplicitKey]
        public string CSYER { get; set; }
        public string CSTAN { get; set; }
        public string CSGYER { get; set; }

        public decimal? CSSTK { get; set; }
        public decimal? CSPAL { get; set; }
        public byte? CSLOT2 { get; set; }
        public byte? CSLOT3 { get; set; }
        public decimal? CSKOL { get; set; }
        public decimal? CSADT { get; set; }
        public decimal? CSCDAT { get; set; }
        public decimal? CSLUPD { get; set; }
        public string CSLUPU { get; set; }
    }
}
