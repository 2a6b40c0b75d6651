/*
 * Maps tbl_SKU_Transfer_Reasons for Dapper.Contrib and holds data only.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;

    [Table("tbl_SKU_Transfer_Reasons")]
    public class tbl_SKU_Transfer_Reasons : IModelBase
    {
        /// <summary>
        /// The database generates ID. Insert omits it and returns the new value.
        /// </summary>
        [Key]
        public long ID { get; set; }
        public string Company_code { get; set; }
        public string Code { get; set; }
        public string Description { get; set; }
        public decimal? Create_date { get; set; }
        public decimal? Update_date { get; set; }
        public string Updated_by { get; set; }
    }
}
