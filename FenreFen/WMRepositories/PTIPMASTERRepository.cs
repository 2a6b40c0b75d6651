/*
 * Binds GenericRepository to PTIPMASTER, handing the connection string to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class PTIPMASTERRepository : GenericRepository<PTIPMASTER>
    {
    public PTIPMASTERRepository(string connStr) : base(connStr){}
    }
}
