/*
 * Binds GenericRepository to the PAL_BLOCK type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class PAL_BLOCKRepository : GenericRepository<PAL_BLOCK>
    {
        public PAL_BLOCKRepository(string connString) : base(connString)
        {
        }
    }
}
