/*
 * Maps the TBLPICKTYPE table for Dapper.Contrib, one property per column, with no logic.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;

    [Table("TBLPICKTYPE")]
    public class TBLPICKTYPE : IModelBase
    {
        /// <summary>
        /// PTSKOD and PTTKOD are set by the caller and form the composite key for Update and
        /// Delete. Get&lt;T&gt; cannot be used because it takes only one key.
        /// </summary>
        [ExplicitKey]
        public string PTSKOD { get; set; }
        [ExplicitKey]
        public string PTTKOD { get; set; }
        public string PTTAN { get; set; }
        public decimal? PTSEKIL { get; set; }
        public decimal? PTAGR { get; set; }
        public decimal? PTHAC { get; set; }
        /// <summary>
        /// PTPUAN is a single-precision float and keeps about seven significant digits, so 16777217
        /// is stored as 16777216.
        /// </summary>
        public float? PTPUAN { get; set; }
        public int? PTLINE { get; set; }
        public decimal? PTTOL { get; set; }
        public decimal? PTHMJ { get; set; }
        public int? PTORAN { get; set; }
        public int? PTMAXAR { get; set; }
        public decimal? PTCDAT { get; set; }
        public decimal? PTLDAT { get; set; }
        public string PTLUSR { get; set; }
    }
}
