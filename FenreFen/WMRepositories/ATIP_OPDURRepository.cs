/*
 * Binds GenericRepository to the ATIP_OPDUR type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class ATIP_OPDURRepository : GenericRepository<ATIP_OPDUR>
    {
    public ATIP_OPDURRepository(string connString) : base(connString)
        {
        }
    }
}
