/*
 * Ties the generic repository to Product, forwarding only the connection string it receives.
 */
using FenreFen.BaseRepositories;
using FenreFen.TMModels;

namespace FenreFen.TMRepositories
{
    public class ProductRepository : GenericRepository<Product>
    {
        public ProductRepository(string connString) : base(connString) { }
    }
    
   
}
