/*
 * Binds the synchronous GenericRepository to GENERICModel, passing the connection string unchanged
 * to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class GENERICRepository : GenericRepository<GENERICModel>
    {
        public GENERICRepository(string connString) : base(connString)
        {
        }
    }
}
