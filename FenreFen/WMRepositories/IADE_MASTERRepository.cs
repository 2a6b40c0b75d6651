/*
 * Binds GenericRepository to IADE_MASTER, passing the connection string to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class IADE_MASTERRepository : GenericRepository<IADE_MASTER>
    {
        public IADE_MASTERRepository(string connString) : base(connString)
        {
        }
    }
}
