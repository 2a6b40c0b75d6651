/*
 * Binds GenericRepository to the TASMASTER_AUTH type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class TASMASTER_AUTHRepository : GenericRepository<TASMASTER_AUTH>
    {
        public TASMASTER_AUTHRepository(string connString) : base(connString)
        {
        }
    }
}
