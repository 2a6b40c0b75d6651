/*
 * Ties the generic repository to CustomerMaster, forwarding only the connection string it
 * receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class CustomerMasterRepository : GenericRepository<CustomerMaster>
    {
        public CustomerMasterRepository(string connString) : base(connString) { }
    }
}
