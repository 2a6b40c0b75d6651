/*
 * Closes GenericRepository over ARACMST_SOFOR_LINK and passes the connection string unchanged to
 * the base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ARACMST_SOFOR_LINKRepository : GenericRepository<ARACMST_SOFOR_LINK>
    {
        public ARACMST_SOFOR_LINKRepository(string connString) : base(connString)
        {
        }
    }
}
