/*
 * Binds GenericRepository to the GSIPMASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class GSIPMASTERRepository : GenericRepository<GSIPMASTER>
    {
        public GSIPMASTERRepository(string connString) : base(connString)
        {
        }
    }
}
