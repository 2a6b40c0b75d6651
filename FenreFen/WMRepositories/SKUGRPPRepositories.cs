/*
 * Binds GenericRepository to the SKUGRPP type, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SKUGRPPRepositories : GenericRepository<SKUGRPP>
    {
        public SKUGRPPRepositories(string connString) : base(connString)
        {
        }
    }
}
