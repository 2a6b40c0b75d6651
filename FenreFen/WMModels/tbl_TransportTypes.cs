/*
 * Maps tbl_TransportTypes for Dapper.Contrib with a database-generated id.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;

    [Table("tbl_TransportTypes")]
    public class tbl_TransportTypes : IModelBase
    {
        [Key]
        public long id { get; set; }
        public string company { get; set; }
        public string code { get; set; }
        public string def { get; set; }
        public DateTime? cr_date { get; set; }
        public int? cr_userid { get; set; }
        public DateTime? upd_date { get; set; }
        public int? upd_userid { get; set; }
        /// <summary>
        /// is_deleted, deleted_date and deleted_by are ordinary columns. Dapper.Contrib's Delete
        /// still removes the row, so flagging a row as deleted takes an Update that sets them.
        /// </summary>
        public bool? is_deleted { get; set; }
        public DateTime? deleted_date { get; set; }
        public int? deleted_by { get; set; }
    }
}
