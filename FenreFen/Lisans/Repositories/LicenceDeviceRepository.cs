/*
 * Repository for device rows linked to a licence. It adds a count of the connection rows assigned
 * to one device.
 */
using FenreFen.BaseRepositories;
using FenreFen.Lisans.Models;
using System.Linq;

namespace FenreFen.Lisans.Repositories
{
    public class LicenceDeviceRepository : GenericRepository<LicenceDeviceModel>
    {
        public LicenceDeviceRepository(string connString) : base(connString)
        {
        }

        public long getLinkedConnCount(long deviceID)
        {
            string Sql = $@"select COUNT(*) from tbl_al_device_conn t with(nolock)
                            where t.device_id = {deviceID}";

            // COUNT(*) always returns one row, so this yields zero for a device that has no
            // connections.
            return QueryGeneric<long>(Sql).FirstOrDefault();
        }
    }
}
