/*
 * Repository for device registration requests, the rows that CheckLicence files for unknown
 * devices. It lists the requests made under one licence and user.
 */
using FenreFen.BaseRepositories;
using FenreFen.Lisans.Models;
using System.Collections.Generic;
using System.Linq;

namespace FenreFen.Lisans.Repositories
{
    public class LicenceDeviceRequestRepository : GenericRepository<LicenceDeviceRequestModel>
    {
        public LicenceDeviceRequestRepository(string connString) : base(connString)
        {
        }

        public List<LicenceDeviceRequestModel> getLisansTalepList(long licenceID, string licenceUser)
        {
            // Rows are grouped per device_id, and each column takes its own MAX, so ip_address,
            // version and name in one result can come from different requests of that device. The
            // newest request time sorts first.
            string Sql = $@"select max(t.id) Id, t.device_id , max(t.ip_address) ip_address, max(t.version) version, max(t.crt_date) crt_date , 
                                    max(device_name) device_name , max(licence_id) licence_id , max(licence_user) licence_user
                                    from tbl_al_device_request t with(nolock)
                                    where t.licence_id = {licenceID} 
                                    and t.licence_user = @licenceUser
                                    group by t.device_id 
                                    order by max(t.crt_date) desc ";

            // The licence id is a long written into the text, while the user name is bound as a
            // parameter.
            List<LicenceDeviceRequestModel> res = QueryGeneric<LicenceDeviceRequestModel>(Sql, new { licenceUser = licenceUser }).ToList();

            return res;
        }
    }
}
