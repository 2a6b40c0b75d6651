/*
 * Binds GenericRepository to PROP_REF, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class PROP_REFRepository : GenericRepository<PROP_REF>
    {
        public PROP_REFRepository(string connString) : base(connString)
        {
        }
    }
}
