/*
 * Binds GenericRepository to the SOFOR_MASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SOFOR_MASTERRepository : GenericRepository<SOFOR_MASTER>
    {
        public SOFOR_MASTERRepository(string connString) : base(connString)
        {
        }
    }
}
