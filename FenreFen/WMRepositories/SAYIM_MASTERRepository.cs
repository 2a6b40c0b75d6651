/*
 * Binds GenericRepository to SAYIM_MASTER, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SAYIM_MASTERRepository : GenericRepository<SAYIM_MASTER>
    {
        public SAYIM_MASTERRepository(string connStr):base(connStr) { }
    }
}
