/*
 * Binds GenericRepository to the ENT013_MST_DSIP_REF type, passing the connection string unchanged
 * to its base constructor, adding nothing.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT013_MST_DSIP_REFRepository : GenericRepository<ENT013_MST_DSIP_REF>
    {
        public ENT013_MST_DSIP_REFRepository(string connString) : base(connString)
        {
        }
    }
}
