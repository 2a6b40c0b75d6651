/*
 * Binds GenericRepository to STOKYER, passing the connection string unchanged to its base
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class STOKYERRepository : GenericRepository<STOKYER>
    {
        public STOKYERRepository(string connString) : base(connString)
        {
        }
    }
}
