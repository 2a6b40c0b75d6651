/*
 * Specializes the generic repository base for CT_OwnStock_ENT and forwards the connection string
 * to it.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;

namespace FenreFen.WMRepositories
{
    public class CT_OwnStock_ENTRepository : GenericRepository<CT_OwnStock_ENT>
    {
        public CT_OwnStock_ENTRepository(string connString) : base(connString)
        {
        }

    }
}
