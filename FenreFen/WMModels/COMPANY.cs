/*
 * Maps one COMPANY row keyed by the CSKODU string. Every other column is an optional string,
 * decimal or flag, and the CSTAN, CSADR, CSTEL and CCYED columns come in numbered series.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("COMPANY")]
    public class COMPANY : IModelBase
    {
        /// <summary>
        /// ExplicitKey: the caller must set CSKODU, since Insert writes it as given and Update and
        /// Delete match rows on it.
        /// </summary>
        [ExplicitKey]
        public string CSKODU { get; set; }
        
        public string CSTAN1 { get; set; }
        
        public string CSTAN2 { get; set; }
        
        public string CSKADI { get; set; }
        
        public string CSVERD { get; set; }
        
        public string CSVERN { get; set; }
        
        public string CSSIFR { get; set; }
        
        public string CSADR1 { get; set; }
        
        public string CSADR2 { get; set; }
        
        public string CSADR3 { get; set; }
        
        public string CSPKOD { get; set; }
        
        public string CSILKD { get; set; }
        
        public string CSULKD { get; set; }
        
        public string CSTEL1 { get; set; }
        
        public string CSTEL2 { get; set; }
        
        public string CSTEL3 { get; set; }
        
        public string CSFAX1 { get; set; }
        
        public string CSLANG { get; set; }
        
        public string CSKPREFIX { get; set; }
        
        public decimal? CCDATE { get; set; }
        
        public decimal? CLUDAT { get; set; }
        
        public string CLUUSR { get; set; }
        
        public string CCYED1 { get; set; }
        
        public decimal? CCYED2 { get; set; }
        
        public string CCYED3 { get; set; }
        
        public decimal? CCSRKD { get; set; }
        
        /// <summary>
        /// Nullable bool, so an unset CISACT stays null instead of reading as false.
        /// </summary>
        public bool? CISACT { get; set; }
        
        public string CSLABEL { get; set; }
    }
}
