/*
 * Binds GenericRepository to the ITS_ACTIVE type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ITS_ACTIVERepository : GenericRepository<ITS_ACTIVE>
    {
        public ITS_ACTIVERepository(string connString) : base(connString)
        {
        }
    }
}
