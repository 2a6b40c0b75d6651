/*
 * Binds GenericRepository to SKUCLSP, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SKUCLSPRepository : GenericRepository<SKUCLSP>
    {
        public SKUCLSPRepository(string connString) : base(connString)
        {
        }

    }
}
