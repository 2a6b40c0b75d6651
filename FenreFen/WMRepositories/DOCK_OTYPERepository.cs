/*
 * Binds GenericRepository to the DOCK_OTYPE type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class DOCK_OTYPERepository : GenericRepository<DOCK_OTYPE>
    {
    public DOCK_OTYPERepository(string connString) : base(connString)
        {
        }
    }
}
