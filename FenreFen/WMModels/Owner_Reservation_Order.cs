/*
 * Maps rows of tbl_owner_Reservation_order, a table name that differs from the class name, for
 * Dapper.Contrib with a database-generated long id.
 */
using System;
using FenreFen.Interfaces;
using Dapper.Contrib.Extensions;

namespace FenreFen.WMModels
{
    [Table("tbl_owner_Reservation_order")]
    public class Owner_Reservation_Order : IModelBase
    {
        [Key]
        public long id { get; set; }
        public string company { get; set; }
        public string warehouse { get; set; }
        public string firm_code { get; set; }
        public string sku_code { get; set; }
        public decimal? qty { get; set; }
        public string ent_reservation_code { get; set; }
        public string ent_order_no { get; set; }
        public string ent_reservation_detail_code { get; set; }
        public string ent_reservation_detail_code2 { get; set; }
        /// <summary>
        /// is_canceled and is_ordered each have a nullable date of matching name (canceled_date and
        /// ordered_date). The model itself does not keep a flag and its date in step.
        /// </summary>
        public bool? is_canceled { get; set; }
        public bool? is_ordered { get; set; }
        public DateTime? cr_date { get; set; }
        public DateTime? upd_date { get; set; }
        public DateTime? ordered_date { get; set; }
        public DateTime? canceled_date { get; set; }
    }
}
