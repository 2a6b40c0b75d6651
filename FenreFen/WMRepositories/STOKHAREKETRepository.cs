/*
 * Binds GenericRepository to the STOKHAREKET type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class STOKHAREKETRepository : GenericRepository<STOKHAREKET>
    {
        public STOKHAREKETRepository(string connString) : base(connString)
        {
        }

       
    }
}
