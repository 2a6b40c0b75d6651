/*
 * Ties the generic repository to OrderAddressModel, forwarding only the connection string it
 * receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class OrderAddressRepository : GenericRepository<OrderAddressModel>
    {
        public OrderAddressRepository(string connString) : base(connString) { }
    }
}
