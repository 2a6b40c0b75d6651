/*
 * Binds GenericRepository to the FIRGRPMST type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class FIRGRPMSTRepository : GenericRepository<FIRGRPMST>
    {
        public FIRGRPMSTRepository(string connString) : base(connString)
        {
        }

    }
}
