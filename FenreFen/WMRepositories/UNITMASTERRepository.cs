/*
 * Gives UNITMASTER records the generic repository base's members, passing the connection string
 * straight through.
 */
using FenreFen.BaseRepositories;
using FenreFen.WMModels;
using Dapper;

namespace FenreFen.WMRepositories
{
    public class UNITMASTERRepository : GenericRepository<UNITMASTER>
    {
        public UNITMASTERRepository(string connString) : base(connString)
        {
        }
    }

}
