/*
 * Binds GenericRepository to the SHIP_RESULT type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SHIP_RESULTRepository : GenericRepository<SHIP_RESULT>
    {
        public SHIP_RESULTRepository(string connString) : base(connString)
        {
        }
    }
}
