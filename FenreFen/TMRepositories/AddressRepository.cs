/*
 * Ties the generic repository to Address, forwarding just the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class AddressRepository : GenericRepository<Address>
    {
        public AddressRepository(string connString) : base(connString) { }
    }
}
