/*
 * Dapper.Contrib row of tbl_al_device that ties a device id and name to licence_id. crt_date,
 * linkCount and lastActionDate are [Computed], so they can be read but are never written.
 */
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.Lisans.Models
{
    [Table("tbl_al_device")]
    public class LicenceDeviceModel
    {
        [Key]
        public long id { get; set; }
        public long licence_id { get; set; }
        public string device_id { get; set; }
        public string device_name { get; set; }
        [Computed]
        public DateTime? crt_date { get; set; }
        [Computed]
        public long linkCount { get; set; }
        [Computed]
        public DateTime? lastActionDate { get; set; }
    }
}
