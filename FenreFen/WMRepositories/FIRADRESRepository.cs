/*
 * Binds GenericRepository to FIRADRES, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class FIRADRESRepository : GenericRepository<FIRADRES>
    {
        public FIRADRESRepository(string connString) : base(connString)
        {
        }
    }
}
