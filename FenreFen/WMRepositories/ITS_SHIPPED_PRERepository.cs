/*
 * Binds GenericRepository to the ITS_SHIPPED_PRE type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ITS_SHIPPED_PRERepository : GenericRepository<ITS_SHIPPED_PRE>
    {
        public ITS_SHIPPED_PRERepository(string connString) : base(connString)
        {
        }
    }
}
