/*
 * Binds GenericRepository to the SKUMASTER_PROP type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SKUMASTER_PROPRepository : GenericRepository<SKUMASTER_PROP>
    {
        public SKUMASTER_PROPRepository(string connString) : base(connString)
        {
        }
    }
}
