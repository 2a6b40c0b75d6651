/*
 * Maps rows of NRWCORIDOR for Dapper.Contrib under a composite key made of three caller-supplied
 * strings.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("NRWCORIDOR")]
    public class NRWCORIDOR : IModelBase
    {
        /// <summary>
        /// Because there are three [ExplicitKey] properties, Insert writes all three as given.
        /// Update and Delete match a row only when KSKOD, KAMBAR and KKORID all agree, so each must
        /// be set before these calls.
        /// </summary>
        [ExplicitKey]
        public string KSKOD { get; set; }
        [ExplicitKey]
        public string KAMBAR { get; set; }
        [ExplicitKey]
        public string KKORID { get; set; }
        public int? KGADET { get; set; }
        public int? KSADET { get; set; }
        public int? KEMTOP { get; set; }
        public int? KPGIRT { get; set; }
        public int? KPCIKT { get; set; }
        public int? KPTOPL { get; set; }
        public string KFORK { get; set; }
        public string KKONT1 { get; set; }
        public string KKONT2 { get; set; }
        public decimal? KKONT3 { get; set; }
        public decimal? KGIRTR { get; set; }
        public decimal? KGIRZM { get; set; }
        public decimal? KZONE { get; set; }
        public string KBOLGE { get; set; }
        public int? KSEQ { get; set; }
    }
}
