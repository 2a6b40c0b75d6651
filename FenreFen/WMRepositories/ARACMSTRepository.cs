/*
 * Closes GenericRepository over ARACMST and passes the connection string unchanged to the base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class ARACMSTRepository : GenericRepository<ARACMST>
    {
        public ARACMSTRepository(string connString) : base(connString)
        {
        }
    }
}
