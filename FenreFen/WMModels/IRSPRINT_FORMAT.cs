/*
 * Maps one IRSPRINT_FORMAT row for Dapper.Contrib, with decimal? and int? layout columns under a
 * single string key.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    /// <summary>
    /// Page format row; IPF_CODE is an ExplicitKey, so Insert writes the caller's code.
    /// </summary>
    [Table("IRSPRINT_FORMAT")]
    public class IRSPRINT_FORMAT : IModelBase
    {
        /// <summary>
        /// As the only key, it lets Get&lt;T&gt; load a format by code alone and is the sole match
        /// for Update and Delete.
        /// </summary>
        [ExplicitKey]
        public string IPF_CODE { get; set; }
        /// <summary>
        /// Update writes all non-key columns, so null properties overwrite stored values.
        /// </summary>
        public decimal? IPF_SATIR { get; set; }
        public decimal? IPF_SUTUN { get; set; }
        public decimal? IPF_BOSLUK { get; set; }
        public decimal? IPF_DETSAY { get; set; }
        public decimal? IPF_DETSAT { get; set; }
        public decimal? IPF_ALT { get; set; }
        public int? IPF_TIP { get; set; }
        public int? IPF_TRUNC1 { get; set; }
        public int? IPF_WBTYPE { get; set; }
        public int? IPF_ORIENTATION { get; set; }
        public int? IPF_PRCOUNT { get; set; }
        public int? IPF_PRSPACE { get; set; }
        public int? IPF_PAGETYPE { get; set; }
        public int? IPF_COPYCOUNT { get; set; }
    }
}
