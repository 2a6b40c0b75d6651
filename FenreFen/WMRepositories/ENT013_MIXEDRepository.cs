/*
 * Specializes the generic repository base for ENT013_MIXED and adds nothing beyond forwarding the
 * connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ENT013_MIXEDRepository : GenericRepository<ENT013_MIXED>
    {
        public ENT013_MIXEDRepository(string connString) : base(connString)
        {
        }

    }
}
