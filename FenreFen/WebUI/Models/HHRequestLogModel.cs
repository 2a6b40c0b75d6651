/*
 * Maps tbl_hh_request_log rows holding a request's device, caller, endpoint, request and response
 * text. Defaults set on construction mark a new entry as a success: sistem 0, isError false and
 * message "Success". credate is Computed, so Insert and Update never write it.
 */
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.WebUI.Models
{
    [Table("tbl_hh_request_log")]
    public class HHRequestLogModel
    {
        [Key]
        public long Id { get; set; }

        public string personelNo { get; set; }

        public string connection_name { get; set; }

        public string version { get; set; }

        public string device_name { get; set; }

        public string device_id { get; set; }

        public string ipAddress { get; set; }

        public string api_url { get; set; }

        public string event_name { get; set; }

        public string func_name { get; set; }

        public string request { get; set; }

        public string response { get; set; }

        public byte? sistem { get; set; } = 0;

        public string firm { get; set; }

        public string sirket { get; set; }

        public string depo { get; set; }

        public bool isError { get; set; } = false;

        public string message { get; set; } = "Success";

        /// <summary>
        /// Evaluated for each new instance: the local date is formatted as yyyyMMdd and parsed,
        /// which gives an eight-digit number with its digits in year, month, day order, so later
        /// days compare larger.
        /// </summary>
        public int? keydate { get; set; } = Convert.ToInt32(DateTime.Now.ToString("yyyyMMdd"));

        [Computed]
        public DateTime? credate { get; set; }
    }
}
