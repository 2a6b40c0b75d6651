/*
 * Maps tbl_Virtual_WH_Master for Dapper.Contrib with a database-generated id.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;

    [Table("tbl_Virtual_WH_Master")]
    public class tbl_Virtual_WH_Master : IModelBase
    {
        [Key]
        public long id { get; set; }
        public string def { get; set; }
        /// <summary>
        /// is_stock is a bool?, so NULL reads back distinct from false.
        /// </summary>
        public bool? is_stock { get; set; }
        public DateTime? cr_date { get; set; }
        public long? cr_userid { get; set; }
        public DateTime? upd_date { get; set; }
        public long? upd_userid { get; set; }
    }
}
