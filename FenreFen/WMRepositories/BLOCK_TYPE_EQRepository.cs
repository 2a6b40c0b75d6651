/*
 * Binds GenericRepository to the BLOCK_TYPE_EQ type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class BLOCK_TYPE_EQRepository : GenericRepository<BLOCK_TYPE_EQ>
    {
        public BLOCK_TYPE_EQRepository(string connString) : base(connString)
        {
        }
    }
}
