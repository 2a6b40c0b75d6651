/*
 * Ties the generic repository to OrderPackageModel, forwarding only the connection string it
 * receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;


namespace FenreFen.TMRepositories
{
    public class OrderPackageRepository : GenericRepository<OrderPackageModel>
    {
        public OrderPackageRepository(string connString) : base(connString) { }
    }
}
