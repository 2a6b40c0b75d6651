/*
 * Maps the STRDETAIL table for Dapper.Contrib and holds data only.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;

    [Table("STRDETAIL")]
    public class STRDETAIL : IModelBase
    {
        /// <summary>
        /// These four [ExplicitKey] properties form one composite key that the caller sets. Update
        /// and Delete match all four, and Get&lt;T&gt;, which takes a single key, cannot load this
        /// type.
        /// </summary>
        [ExplicitKey]
        public string SDSKOD { get; set; }
        [ExplicitKey]
        public string SDAKOD { get; set; }
        [ExplicitKey]
        public decimal SDSTRJ { get; set; }
        [ExplicitKey]
        public int SDZONE { get; set; }
        public decimal? SDSIRA { get; set; }
        public decimal? SDCDAT { get; set; }
        public decimal? SDLUUD { get; set; }
        public string SDLUUS { get; set; }
    }
}
