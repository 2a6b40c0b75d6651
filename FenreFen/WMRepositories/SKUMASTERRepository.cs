/*
 * Binds the generic repository base to SKUMASTER, passing the connection string through unchanged.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class SKUMASTERRepository : GenericRepository<SKUMASTER>
    {
        public SKUMASTERRepository(string connString) : base(connString)
        {
        }

      
    }
}
