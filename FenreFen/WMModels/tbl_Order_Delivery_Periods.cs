/*
 * Maps the tbl_Order_Delivery_Periods table for Dapper.Contrib with a database-generated id.
 */
namespace FenreFen.WMModels
{
    using FenreFen.Interfaces;
    using Dapper.Contrib.Extensions;
    using System;

    [Table("tbl_Order_Delivery_Periods ")]
    public class tbl_Order_Delivery_Periods : IModelBase
    {
        [Key]
        public long id { get; set; }
        public string company { get; set; }
        public string warehouse { get; set; }
        /// <summary>
        /// start_time and end_time are kept as text, so any parsing or comparison as times is left
        /// to the reader.
        /// </summary>
        public string start_time { get; set; }
        public string end_time { get; set; }
        public DateTime? cr_date { get; set; }
        public DateTime? upd_date { get; set; }
        public int? cr_userid { get; set; }
    }
}
