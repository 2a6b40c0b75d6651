/*
 * Binds GenericRepository to the ENT002_PROP type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT002_PROPRepository : GenericRepository<ENT002_PROP>
    {
        public ENT002_PROPRepository(string connString) : base(connString)
        {
        }
    }
}
