/*
 * Ties the generic repository to OrderHeaderModel, forwarding only the connection string it
 * receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class OrderHeaderRepository : GenericRepository<OrderHeaderModel>
    {
        public OrderHeaderRepository(string connString) : base(connString) { }
    }
}
