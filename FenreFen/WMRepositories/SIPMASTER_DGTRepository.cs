/*
 * Binds GenericRepository to the SIPMASTER_DGT type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SIPMASTER_DGTRepository : GenericRepository<SIPMASTER_DGT>
    {
        public SIPMASTER_DGTRepository(string connString) : base(connString)
        {
        }
    }
}
