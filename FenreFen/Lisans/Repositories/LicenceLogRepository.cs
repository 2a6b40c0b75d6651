/*
 * Repository for licence log rows, the rows that CheckLicence writes on every call. It adds a
 * lookup of the latest logged time for a device.
 */
using FenreFen.BaseRepositories;
using FenreFen.Helpers;
using FenreFen.Lisans.Models;
using System;
using System.Linq;

namespace FenreFen.Lisans.Repositories
{
    public class LicenceLogRepository : GenericRepository<LicenceLogModel>
    {
        public LicenceLogRepository(string connString) : base(connString)
        {
        }

        public DateTime? getDeviceLastActionDate(string deviceID)
        {
            object parameters = new { DeviceID = deviceID };

            // The device id is matched as logged, which is the plain id CheckLicence received; MAX
            // returns null when the device has no rows.
            string Sql = $@"select MAX(crt_date) Value from tbl_al_licence_log l with(nolock) where l.device_id = @DeviceID";

            var res = QueryGeneric<DateTime?>(Sql, parameters)?.FirstOrDefault();

            return res;
        }
    }
}
