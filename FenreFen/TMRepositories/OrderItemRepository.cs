/*
 * Ties the generic repository to OrderItemModel, forwarding only the connection string it
 * receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class OrderItemRepository : GenericRepository<OrderItemModel>
    {
        public OrderItemRepository(string connString) : base(connString) { }
    }
}
