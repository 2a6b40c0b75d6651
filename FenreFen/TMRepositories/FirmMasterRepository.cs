/*
 * Ties the generic repository to FirmMaster, forwarding only the connection string it receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class FirmMasterRepository : GenericRepository<FirmMaster>
    {
        public FirmMasterRepository(string connString) : base(connString) { }
    }
}
