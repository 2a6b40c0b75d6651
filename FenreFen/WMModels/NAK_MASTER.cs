/*
 * Maps rows of NAK_MASTER for Dapper.Contrib, keyed by a string the caller supplies. The class
 * carries no serialization attributes.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("NAK_MASTER")]
    public class NAK_MASTER : IModelBase
    {
        /// <summary>
        /// [ExplicitKey] means Insert writes NAKKOD as given instead of expecting the database to
        /// generate it, so it must be set before Insert. Update and Delete also match rows on it.
        /// </summary>
        [ExplicitKey]
        public string NAKKOD { get; set; }
        public string NAKTNM { get; set; }
        public string NAKYET { get; set; }
        public string NAKTEL1 { get; set; }
        public string NAKTEL2 { get; set; }
        public string NAKAD1 { get; set; }
        public string NAKAD2 { get; set; }
        public byte? NAKSTS { get; set; }
        public string NAKVDA { get; set; }
        public string NAKVNO { get; set; }
        public string NAKBNK { get; set; }
        public string NAKBHN { get; set; }
        public decimal? NCRDAT { get; set; }
        public decimal? NLUDAT { get; set; }
        public string NLUUSR { get; set; }
        public byte? NAKTIP { get; set; }
    }
}
