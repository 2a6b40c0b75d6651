/*
 * Binds GenericRepository to the PAL_REDNEDEN type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class PAL_REDNEDENRepository : GenericRepository<PAL_REDNEDEN>
    {
        public PAL_REDNEDENRepository(string connString) : base(connString)
        {
        }

    }
}
