/*
 * Binds GenericRepository to the ENT019_PROP type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT019_PROPRepository : GenericRepository<ENT019_PROP>
    {
        public ENT019_PROPRepository(string connString) : base(connString)
        {
        }
    }
}
