/*
 * Binds GenericRepository to the SEVK_PERON_LANE type, passing the connection string unchanged to
 * its base constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using FenreFen.WMRepositories;

namespace FenreFen.WMRepositories
{
    public class SEVK_PERON_LANERepository : GenericRepository<SEVK_PERON_LANE>
    {
        public SEVK_PERON_LANERepository(string connString) : base(connString)
        {
        }
    }
}
