/*
 * Binds GenericRepository to the LOTMASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class LOTMASTERRepository : GenericRepository<LOTMASTER>
    {
        public LOTMASTERRepository(string connString) : base(connString)
        {
        }
    }
}
