/*
 * Binds GenericRepository to the DOCK_VTYPE type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class DOCK_VTYPERepository : GenericRepository<DOCK_VTYPE>
    {
        public DOCK_VTYPERepository(string connString) : base(connString)
        {
        }
    }
}
