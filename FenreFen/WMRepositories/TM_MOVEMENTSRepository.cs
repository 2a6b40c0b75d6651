/*
 * Binds the generic repository base to TM_MOVEMENTS and only forwards the connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class TM_MOVEMENTSRepository : GenericRepository<TM_MOVEMENTS>
    {
        public TM_MOVEMENTSRepository(string connStr) : base(connStr)
        {
        }

    }
}
