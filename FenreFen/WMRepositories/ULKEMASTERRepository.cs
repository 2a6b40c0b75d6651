/*
 * Specializes the generic repository base for ULKEMASTER and adds nothing beyond forwarding the
 * connection string.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class ULKEMASTERRepository : GenericRepository<ULKEMASTER>
    {
        public ULKEMASTERRepository(string connString) : base(connString)
        {
        }

    }
}
