/*
 * Ties the generic repository to LoadMaster, forwarding only the connection string it receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class LoadMasterRepository : GenericRepository<LoadMaster>
    {
        public LoadMasterRepository(string connString) : base(connString) { }
    }
}
