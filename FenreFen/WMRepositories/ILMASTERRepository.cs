/*
 * Specializes the generic repository base for ILMASTER and adds nothing beyond forwarding the
 * connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ILMASTERRepository : GenericRepository<ILMASTER>
    {
        public ILMASTERRepository(string connString) : base(connString)
        {
        }
    }
}
