/*
 * Binds GenericRepository to the ENVMASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENVMASTERRepository : GenericRepository<ENVMASTER>
    {
        public ENVMASTERRepository(string connString) : base(connString)
        {
        }
    }
}
