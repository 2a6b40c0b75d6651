/*
 * Dapper.Contrib row of tbl_al_device_request recording a device's request against a licence, with
 * user, device, IP address and version filled by the caller. Only crt_date is left out of writes.
 */
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.Lisans.Models
{
    [Table("tbl_al_device_request")]
    public class LicenceDeviceRequestModel
    {
        [Key]
        public long id { get; set; }
        public long licence_id { get; set; }
        public string licence_user { get; set; }
        public string device_id { get; set; }
        public string device_name { get; set; }
        public string ip_address { get; set; }
        public string version { get; set; }

        [Computed]
        public DateTime? crt_date { get; set; }


    }
}
