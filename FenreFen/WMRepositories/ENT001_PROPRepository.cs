/*
 * Binds GenericRepository to the ENT001_PROP type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ENT001_PROPRepository : GenericRepository<ENT001_PROP>
    {
        public ENT001_PROPRepository(string connString) : base(connString)
        {
        }
    }
}
