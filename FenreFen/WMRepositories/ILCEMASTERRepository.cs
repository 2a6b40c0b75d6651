/*
 * Binds GenericRepository to the ILCEMASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ILCEMASTERRepository : GenericRepository<ILCEMASTER>
    {
        public ILCEMASTERRepository(string connString) : base(connString)
        {
        }
    }
}
