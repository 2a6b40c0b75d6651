/*
 * Binds GenericRepository to the NAK_MASTER type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class NAK_MASTERRepository : GenericRepository<NAK_MASTER>
    {
        public NAK_MASTERRepository(string connString) : base(connString)
        {
        }

    }
}
