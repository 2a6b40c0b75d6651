/*
 * Specializes the generic repository base for SEVK_PERON and adds nothing beyond forwarding the
 * connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class SEVK_PERONRepository : GenericRepository<SEVK_PERON>
    {
        public SEVK_PERONRepository(string connString) : base(connString)
        {
        }

       
    }
}
