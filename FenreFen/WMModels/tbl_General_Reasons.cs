/*
 * Maps the tbl_General_Reasons table for Dapper.Contrib with a database-generated id.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;

    [Table("tbl_General_Reasons")]
    public class tbl_General_Reasons : IModelBase
    {
        [Key]
        public long id { get; set; }
        public string company { get; set; }
        /// <summary>
        /// code_type is a non-nullable int, so an unset instance inserts 0 rather than NULL.
        /// </summary>
        public int code_type { get; set; }
        public string code { get; set; }
        public string description { get; set; }
        public byte? status { get; set; }
        public decimal? cr_date { get; set; }
        public decimal? upd_date { get; set; }
        public string user_id { get; set; }
        public int? tr_stat { get; set; }
        public string tr_rcv_movetype { get; set; }
        public string source { get; set; }
    }
}
