/*
 * Binds GenericRepository to the ENT013_MST_VALS type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT013_MST_VALSRepository : GenericRepository<ENT013_MST_VALS>
    {
        public ENT013_MST_VALSRepository(string connString) : base(connString)
        {
        }
    }
}
