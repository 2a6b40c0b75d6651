/*
 * Maps tbl_Distribution_Types for Dapper.Contrib, with a database-generated id that Insert omits
 * and returns.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;

    [Table("tbl_Distribution_Types")]
    public class tbl_Distribution_Types : IModelBase
    {
        [Key]
        public long id { get; set; }
        public string code { get; set; }
        public string descr { get; set; }
        public decimal? crdate { get; set; }
        public decimal? upddate { get; set; }
        public string updby { get; set; }
    }
}
