/*
 * Maps the tbl_FORDER_SKU_Priority table for Dapper.Contrib and holds data only.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;

    [Table("tbl_FORDER_SKU_Priority")]
    public class tbl_FORDER_SKU_Priority : IModelBase
    {
        /// <summary>
        /// CompanyCode, WarehouseCode and PrioCode are set by the caller and matched together by
        /// Update and Delete. Get&lt;T&gt; takes one key, so it cannot load this type.
        /// </summary>
        [ExplicitKey]
        public string CompanyCode { get; set; }
        [ExplicitKey]
        public string WarehouseCode { get; set; }
        [ExplicitKey]
        public int PrioCode { get; set; }
        public string PrioDescription { get; set; }
        public int? ForderPrio { get; set; }
        public int? CreateDate { get; set; }
        public int? UpdateDate { get; set; }
        public string UpdatedBy { get; set; }
    }
}
