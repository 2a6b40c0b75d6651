/*
 * Dapper.Contrib row of tbl_al_connection keyed by id. crt_date is [Computed] and left out of
 * inserts and updates.
 */
using Dapper.Contrib.Extensions;
using System;

namespace FenreFen.Lisans.Models
{
    [Table("tbl_al_connection")]
    public class LicenceConnectionModel
    {
        [Key]
        public long id { get; set; }
        public string conn_name { get; set; }
        public string conn_info { get; set; }
        /// <summary>
        /// Defaults to 0, which is the only type getDeviceRelatedConnections returns.
        /// </summary>
        public byte? conn_type { get; set; } = 0;
        [Computed]
        public DateTime? crt_date { get; set; }
    }
}
