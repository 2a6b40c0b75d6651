/*
 * Ties the generic repository to FirmAddressLink, forwarding only the connection string it
 * receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class FirmAddressLinkRepository : GenericRepository<FirmAddressLink>
    {
        public FirmAddressLinkRepository(string connString) : base(connString) { }
    }
}
