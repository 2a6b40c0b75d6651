/*
 * Binds GenericRepository to the SKUDETAIL type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SKUDETAILRepository : GenericRepository<SKUDETAIL>
    {
        public SKUDETAILRepository(string connString) : base(connString)
        {
        }
    }
}
