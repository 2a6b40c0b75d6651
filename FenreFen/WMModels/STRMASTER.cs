/*
 * Maps the STRMASTER table for Dapper.Contrib and holds data only.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;

    [Table("STRMASTER")]
    public class STRMASTER : IModelBase
    {
        /// <summary>
        /// SMSKOD, SMAKOD and SMSTRK together form the caller-set key that Update and Delete match
        /// on. Get&lt;T&gt; accepts only one key, so it does not apply here.
        /// </summary>
        [ExplicitKey]
        public string SMSKOD { get; set; }
        [ExplicitKey]
        public string SMAKOD { get; set; }
        [ExplicitKey]
        public decimal SMSTRK { get; set; }
        public string SMSTAN { get; set; }
        public decimal? SMCDAT { get; set; }
        public decimal? SMLUUD { get; set; }
        public string SMLUUS { get; set; }
    }
}
