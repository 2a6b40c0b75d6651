/*
 * Ties the generic repository to OrderExtrasModel, forwarding only the connection string it
 * receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class OrderExtrasRepository : GenericRepository<OrderExtrasModel>
    {
        public OrderExtrasRepository(string connString) : base(connString) { }
    }
}
