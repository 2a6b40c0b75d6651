/*
 * Binds GenericRepository to the ATIP_MASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ATIP_MASTERRepository : GenericRepository<ATIP_MASTER>
    {
        public ATIP_MASTERRepository(string connString) : base(connString)
        {
        }

      
    }
}
