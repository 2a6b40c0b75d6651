/*
 * Binds GenericRepository to the SOFOR_MASTER_WH_LINK type, passing the connection string
 * unchanged to its base constructor, adding nothing.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SOFOR_MASTER_WH_LINKRepository : GenericRepository<SOFOR_MASTER_WH_LINK>
    {
        public SOFOR_MASTER_WH_LINKRepository(string connString) : base(connString)
        {
        }
    }
}
