/*
 * Binds GenericRepository to the BOX_MASTER_PICKPLAN type, passing the connection string unchanged
 * to its base constructor, adding nothing.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class BOX_MASTER_PICKPLANRepository : GenericRepository<BOX_MASTER_PICKPLAN>
    {
        public BOX_MASTER_PICKPLANRepository(string connString) : base(connString)
        {
        }
    }
}
