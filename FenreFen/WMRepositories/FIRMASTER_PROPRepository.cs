/*
 * Binds GenericRepository to the FIRMASTER_PROP type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class FIRMASTER_PROPRepository : GenericRepository<FIRMASTER_PROP>
    {
        public FIRMASTER_PROPRepository(string connString) : base(connString)
        {
        }
    }
}
