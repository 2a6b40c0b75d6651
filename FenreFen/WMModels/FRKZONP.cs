/*
 * Maps one FRKZONP row keyed by three caller-supplied strings, plus a text column and audit
 * fields.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("FRKZONP")]
    public class FRKZONP : IModelBase
    {
        /// <summary>
        /// Insert writes these keys as given, and Update and Delete need all three set.
        /// </summary>
        [ExplicitKey]
        public string FZSKOD { get; set; }
        [ExplicitKey]
        public string FZDEPO { get; set; }
        [ExplicitKey]
        public string FZZKOD { get; set; }
        public string FZZTAN { get; set; }
        public decimal? FZZCDT { get; set; }
        public decimal? FZZLUD { get; set; }
        public string FZZLUU { get; set; }
    }
}
