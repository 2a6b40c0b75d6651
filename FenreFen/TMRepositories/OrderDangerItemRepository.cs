/*
 * Ties the generic repository to OrderDangerItemModel, forwarding only the connection string it is
 * given.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;


namespace FenreFen.TMRepositories
{
    public class OrderDangerItemRepository : GenericRepository<OrderDangerItemModel>
    {
        public OrderDangerItemRepository(string connString) : base(connString) { }
    }
}
