/*
 * Binds GenericRepository to the STRMASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class STRMASTERRepository : GenericRepository<STRMASTER>
    {
        public STRMASTERRepository(string connString) : base(connString)
        {
        }
    }
}
