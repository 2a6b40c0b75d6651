/*
 * Binds GenericRepository to the ENT013_MST_PROP type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT013_MST_PROPRepository : GenericRepository<ENT013_MST_PROP>
    {
        public ENT013_MST_PROPRepository(string connString) : base(connString)
        {
        }
    }
}
