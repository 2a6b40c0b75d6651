/*
 * Binds GenericRepository to the SIPIPT_NEDEN type, passing the connection string unchanged to its
 * base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SIPIPT_NEDENRepository : GenericRepository<SIPIPT_NEDEN>
    {
        public SIPIPT_NEDENRepository(string connString) : base(connString)
        {
        }
    }
}
