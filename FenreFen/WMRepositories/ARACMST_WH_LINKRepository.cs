/*
 * Binds GenericRepository to the ARACMST_WH_LINK type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ARACMST_WH_LINKRepository : GenericRepository<ARACMST_WH_LINK>
    {
        public ARACMST_WH_LINKRepository(string connString) : base(connString)
        {
        }
    }
}
