/*
 * Maps one FIRADRES address row for Dapper.Contrib under a three-part key that the caller
 * supplies, and the type has no data contract.
 */
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("FIRADRES")]
    public class FIRADRES : IModelBase
    {
        /// <summary>
        /// ADSKOD, ADMKOD and ADASNO together identify a row: Insert writes them as given, and
        /// Update and Delete match all three.
        /// </summary>
        [ExplicitKey]
        public string ADSKOD { get; set; }
        [ExplicitKey]
        public string ADMKOD { get; set; }
        [ExplicitKey]
        public string ADASNO { get; set; }
        public string ADADR1 { get; set; }
        public string ADADR2 { get; set; }
        public string ADADR3 { get; set; }
        public string ADULKD { get; set; }
        public string ADILKD { get; set; }
        public string ADILCKD { get; set; }
        public string ADPKOD { get; set; }
        public string ADANO { get; set; }
        public string ADRNOD { get; set; }
        public decimal? ADCDAT { get; set; }
        public decimal? ADLUPD { get; set; }
        public string ADLUPU { get; set; }
        public string ADSEMT { get; set; }
        /// <summary>
        /// float? holds single precision, about seven significant digits.
        /// </summary>
        public float? LONGITUDE { get; set; }
        public float? LATITUDE { get; set; }
    }
}
