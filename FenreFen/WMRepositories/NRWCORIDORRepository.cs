/*
 * Binds GenericRepository to NRWCORIDOR, passing the connection string to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class NRWCORIDORRepository : GenericRepository<NRWCORIDOR>
    {
        public NRWCORIDORRepository(string connString) : base(connString)
        {
        }
    }
}
