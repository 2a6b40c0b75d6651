/*
 * Binds GenericRepository to the BLOCK_TYPE type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class BLOCK_TYPERepository : GenericRepository<BLOCK_TYPE>
    {
       public BLOCK_TYPERepository(string connString):base(connString)
        {
        }
    }
}
