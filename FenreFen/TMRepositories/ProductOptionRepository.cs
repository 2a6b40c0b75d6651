/*
 * Ties the generic repository to ProductOption, forwarding only the connection string it receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class ProductOptionRepository : GenericRepository<ProductOption>
    {
        public ProductOptionRepository(string connString) : base(connString) { }
    }
}
