/*
 * Binds GenericRepository to the SEVK_MASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SEVK_MASTERRepository : GenericRepository<SEVK_MASTER>
    {
        public SEVK_MASTERRepository(string connString) : base(connString)
        {
        }
    }
}
