/*
 * Binds GenericRepository to the CELL_LEVEL type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class CELL_LEVELRepository : GenericRepository<CELL_LEVEL>
    {
        public CELL_LEVELRepository(string connString) : base(connString)
        {
        }
    }
}
