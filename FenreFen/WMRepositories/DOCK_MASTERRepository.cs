/*
 * Binds GenericRepository to the DOCK_MASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class DOCK_MASTERRepository : GenericRepository<DOCK_MASTER>
    {
        public DOCK_MASTERRepository(string connString) : base(connString)
        {
        }
    }
}
