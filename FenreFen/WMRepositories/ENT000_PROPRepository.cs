/*
 * Binds GenericRepository to the ENT000_PROP type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT000_PROPRepository : GenericRepository<ENT000_PROP>
    {
        public ENT000_PROPRepository(string connString) : base(connString)
        {
        }
    }
}
