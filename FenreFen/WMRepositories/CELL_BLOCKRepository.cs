/*
 * Binds GenericRepository to CELL_BLOCK, passing the connection string to its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class CELL_BLOCKRepository : GenericRepository<CELL_BLOCK>
    {
        public CELL_BLOCKRepository(string connString) : base(connString)
        {
        }
    }
}
