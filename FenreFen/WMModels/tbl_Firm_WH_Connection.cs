/*
 * Maps the tbl_Firm_WH_Connection table for Dapper.Contrib with a database-generated id.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;

    [Table("tbl_Firm_WH_Connection ")]
    public class tbl_Firm_WH_Connection : IModelBase
    {
        [Key]
        public long id { get; set; }
        public string company { get; set; }
        public string warehouse { get; set; }
        public string code { get; set; }
        /// <summary>
        /// type is a byte?, so it holds 0 to 255 or NULL.
        /// </summary>
        public byte? type { get; set; }
        public DateTime? cr_date { get; set; }
        public int? cr_userid { get; set; }
    }
}
