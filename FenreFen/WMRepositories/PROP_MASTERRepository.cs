/*
 * Binds GenericRepository to the PROP_MASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class PROP_MASTERRepository : GenericRepository<PROP_MASTER>
    {
        public PROP_MASTERRepository(string connString) : base(connString)
        {
        }
    }
}
