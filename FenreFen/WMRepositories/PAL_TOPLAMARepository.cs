/*
 * Specializes the generic repository base for PAL_TOPLAMA and passes the connection string through
 * unchanged.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class PAL_TOPLAMARepository : GenericRepository<PAL_TOPLAMA>
    {
        public PAL_TOPLAMARepository(string connStr) : base(connStr)
        {
        }

    }
}
