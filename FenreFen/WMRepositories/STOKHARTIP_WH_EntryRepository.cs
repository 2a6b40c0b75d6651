/*
 * Binds the generic repository base to STOKHARTIP_WH_Entry and adds no members beyond its
 * constructor.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class STOKHARTIP_WH_EntryRepository : GenericRepository<STOKHARTIP_WH_Entry>
    {
        public STOKHARTIP_WH_EntryRepository(string connStr) : base(connStr)
        {
        }

    }
}
