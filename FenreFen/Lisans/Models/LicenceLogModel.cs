/*
 * Dapper.Contrib row of tbl_al_licence_log for one licence event: system, customer, user, process,
 * device, message, version, source address and an optional error flag. crt_date is [Computed] and
 * not written. keydate is a plain int that the caller must fill.
 */
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.Lisans.Models
{
    [Table("tbl_al_licence_log")]
    public class LicenceLogModel
    {
        [Key]
        public long id { get; set; }
        public string sistem { get; set; }
        public string customer_no { get; set; }
        public string customer_name { get; set; }
        public string username { get; set; }
        public string process_name { get; set; }
        public string device_id { get; set; }
        public string device_name { get; set; }
        public string message { get; set; }
        public string version { get; set; }
        public string source_address { get; set; }
        public bool? isError { get; set; }
        [Computed]
        public DateTime? crt_date { get; set; }

        public int keydate { get; set; }
    }
}
