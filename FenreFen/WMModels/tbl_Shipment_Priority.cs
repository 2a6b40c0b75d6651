/*
 * Maps the tbl_Shipment_Priority table for Dapper.Contrib and holds data only.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;

    [Table("tbl_Shipment_Priority ")]
    public class tbl_Shipment_Priority : IModelBase
    {
        /// <summary>
        /// Company_code and Prio_code are set by the caller and matched together by Update and
        /// Delete. Single-key Get&lt;T&gt; does not apply.
        /// </summary>
        [ExplicitKey]
        public string Company_code { get; set; }
        [ExplicitKey]
        public int Prio_code { get; set; }
        public string Prio_desc { get; set; }
        public decimal? cr_date { get; set; }
        public decimal? upd_date { get; set; }
        public string upd_by { get; set; }
        public int? prio_status { get; set; }
    }
}
