/*
 * Ties the generic repository to CustomerFirmLink, forwarding only the connection string it
 * receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class CustomerFirmLinkRepository : GenericRepository<CustomerFirmLink>
    {
        public CustomerFirmLinkRepository(string connString) : base(connString) { }
    }
}
