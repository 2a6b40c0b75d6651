/*
 * Row shape for LicenceConnectionRepository.getDeviceConnections. secim holds the device link id,
 * or 0 when the device is not linked.
 */
namespace FenreFen.Lisans.Models
{
    public class LicenceDeviceConnectionResultModel
    {
        public int secim { get; set; }
        public long conn_relid { get; set; }
        public long conn_id { get; set; }
        public string conn_name { get; set; }
        public string conn_info { get; set; }
        public int conn_type { get; set; }

    }
}
